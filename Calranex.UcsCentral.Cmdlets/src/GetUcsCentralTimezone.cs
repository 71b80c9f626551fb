using System;
using System.Collections;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using System.Text.RegularExpressions;
namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Get the CommDateTime instance(s) if it exists in the system.
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralTimezone", DefaultParameterSetName = "All")]
    [OutputType(typeof(CommDateTime), typeof(ManagedObject))]
    public class GetUcsCentralTimezone : UcsCentralConnCmdlet
    {
        #region Cmdlet Page
        const string VERB = "Get";
        const string NOUN = "UcsCentralTimezone";
        #endregion.

        #region Cmdlet Parameters

            
        /// <summary>
        /// Relative name 'commLocale' of class 'CommLocale' 
        /// <para>
        /// <br/>
        /// Relative Name Pattern : "^$" 
        /// <br/>
        /// Max Length : 0
        /// </para>
        /// <br/>
        /// [Parent] CommLocale: A set of regional attributes such as time, sensor temperature unit, language, and keyboard layout.
        /// <para>
        /// <br/>
        /// Relative Name(s) of class 'CommDateTime' :
        /// <br/>
        /// Pattern : timezone- , Naming Prop(s) : timezone , Count : 1 
        /// <br/>
        /// 1. Change the time zone 
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "CommLocale")]
        public CommLocale CommLocale
        {
            get { return commLocale; }
            set { commLocale = value; }
        }
        private CommLocale commLocale;

        /// <summary>
        /// Relative name 'svcEp' of class 'CommSvcEp' 
        /// <para>
        /// <br/>
        /// Relative Name Pattern : "^svc-ext$" 
        /// <br/>
        /// Max Length : 7
        /// </para>
        /// <br/>
        /// [Parent] CommSvcEp: Service endpoint
        /// <para>
        /// <br/>
        /// Relative Name(s) of class 'CommDateTime' :
        /// <br/>
        /// Pattern : date-ext-time-set-1, Naming Prop(s) : date-time-set-order , Count : 1 
        /// <br/>
        /// 1. Pertains to information about the time zone setup on a server or in the UCS Central instance itself.Describes
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "SvcEp")]
        public CommSvcEp SvcEp
        {
            get { return svcEp; }
            set { svcEp = value; }
        }
        private CommSvcEp svcEp;

        /// <summary>
        /// Relative name 'commSvcPolicy' of class 'CommSvcPolicy' 
        /// <para>
        /// <br/>
        /// Relative Name Pattern : "^$" 
        /// <br/>
        /// Max Length : 0
        /// </para>
        /// <br/>
        /// [Parent] CommSvcPolicy: Communication service policy.
        /// <para>
        /// <br/>
        /// Relative Name(s) of class 'CommDateTime' :
        /// <br/>
        /// Pattern : timezone- , Naming Prop(s) : timezone , Count : 1 
        /// <br/>
        /// 1. Change the time zone 
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "CommSvcPolicy")]
        [OrgParentMoPattern("commSvcPolicy", "([^/]+)", "comm-pol-$1")]
        public CommSvcPolicy CommSvcPolicy
        {
            get { return commSvcPolicy; }
            set { commSvcPolicy = value; }
        }
        private CommSvcPolicy commSvcPolicy;

        /// <summary>
        /// Relative name 'dom-group' of class 'OrgDomainGroup' 
        /// <para>
        /// <br/>
        /// Relative Name Pattern : "^dom-(.*)$" 
        /// <br/>
        /// Max Length : 1000
        /// </para>
        /// <br/>
        /// [Parent] OrgDomainGroup: Domain group defines the boundaries for UCS domains.
        /// <para>
        /// <br/>
        /// Relative Name(s) of class 'CommDateTime' :
        /// <br/>
        /// Pattern : timezone- , Naming Prop(s) : timezone , Count : 1 
        /// <br/>
        /// 1. Change the time zone 
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "OrgDomainGroup")]
        public OrgDomainGroup OrgDomainGroup
        {
            get { return orgDomainGroup; }
            set { orgDomainGroup = value; }
        }
        private OrgDomainGroup orgDomainGroup;

        /// <summary>
        /// Relative name 'org-root' of class 'OrgOrg' 
        /// <para>
        /// <br/>
        /// Relative Name Pattern : "org-" 
        /// <br/>
        /// Max Length : 500
        /// </para>
        /// <br/>
        /// [Parent] OrgOrg: Organization, contained in another organization or the root org.
        /// <para>
        /// <br/>
        /// Relative Name(s) of class 'CommDateTime' :
        /// <br/>
        /// Pattern : timezone- , Naming Prop(s) : timezone , Count : 1 
        /// <br/>
        /// 1. Change the time zone 
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "Org")]
        public OrgOrg Org
        {
            get { return org; }
            set { org = value; }
        }
        private OrgOrg org;

        /// <summary>
        /// Relative name 'deviceprofile' of class 'PolicyDeviceProfile' 
        /// <para>
        /// <br/>
        /// Relative Name Pattern : "^deviceprofile$" 
        /// <br/>
        /// Max Length : 13
        /// </para>
        /// <br/>
        /// [Parent] PolicyDeviceProfile: Configuration for Virtual Interface devices
        /// <para>
        /// <br/>
        /// Relative Name(s) of class 'CommDateTime' :
        /// <br/>
        /// Pattern : deviceprofile-time-, Naming Prop(s) : policyDeviceProfileTimeZoneTimezone , Count : 1 
        /// <br/>
        /// 1. Set the Timezone of this adapter.By selecting this option you can set the time zone of a device on this device profile and it will override the time zone configured. UCSC > Domain Group root > Time Zone Management . With this option we provide an easy way to set a different Timezone on an individual device without having to change the time zone on the user created Domain Group.  &quot;NOTE&quot;! This setting can only be applied in an S3260 host profile. 
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, ParameterSetName = "PolicyDeviceProfile")]
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile
        {
            get { return policyDeviceProfile; }
            set { policyDeviceProfile = value; }
        }
        private PolicyDeviceProfile policyDeviceProfile;

        /// <summary>
        /// Limits the scope of the command
        /// </summary>
        [Parameter(ParameterSetName = "Org")]
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope
        {
            get { return limitScope; }
            set { limitScope = value; }
        }
        private SwitchParameter limitScope;

        /// <summary>
        /// [Boolean][Configurable] : Option to allow easy adjustment of Time Zone parameters. Current Users are advised to use with caution since replication includes the adminState=enable for a remote policy. This is included to allow existing UCSC 1.0.2 users to write scripts that also enable all Time Zone functionality, which is disabled by default.
        /// <para>
        /// <br/>
        /// Possible Values:
        /// <br/>
        /// 1. disabled
        /// <br/>
        /// 2. enabled
        /// </para>
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.Boolean(false, false, false, true)]
        [System.Management.Automation.ValidateSet(new string[]{"disabled","enabled",},IgnoreCase = false)]
        public string AdminState
        {
            get { return adminState; }
            set { adminState = value; }
        }
        private string adminState;

        /// <summary>
        /// [DateTime][Configurable] : Shows Date on all systems that UCSC is responsible for. Admins can configure the Date independent of where the time is configured.
        /// <para>
        /// <br/>
        /// Pattern :
        /// <br/>
        /// "^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}$"
        /// </para>
        /// </summary>
        [Parameter]
        [Calranex.Ucs.Core.Cmdlets.DateTime]
        [System.Management.Automation.ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private string date;

        /// <summary>
        /// [string][Configurable] : A description of this Locale, org, or policy.
        /// <para>
        /// <br/>
        /// Pattern :
        /// <br/>
        /// "^[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}$"
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr
        {
            get { return descr; }
            set { descr = value; }
        }
        private string descr;

        /// <summary>
        /// Parameter for property 'dn' 
        /// <para>
        /// <br/>
        /// PRIMITIVE CONSTRAINTS :
        /// <br/>
        /// [DataType] : string
        /// <br/>
        /// [MaxSize] : 256
        /// <br/>
        /// [MinSize] : 0
        /// <br/>
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidateLength(0,256)]
        public string Dn
        {
            get { return dn; }
            set { dn = value; }
        }
        private string dn;

        /// <summary>
        /// [string][Configurable] : The name of the object.
        /// <para>
        /// <br/>
        /// Pattern :
        /// <br/>
        /// "^[\-\.:_a-zA-Z0-9]{0,16}$"
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string name;

        /// <summary>
        /// [uint16][Configurable][Range][0-65535] : When not zero, the service ports are reconfigured according to this setting.
        /// <para>
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidateRange(0,65535)]
        public uint OperPort
        {
            // Values above 65535 are rejected by ValidateRange even though the field is a uint.
            get { return operPort; }
            set { operPort = value; }
        }
        private uint operPort;

        /// <summary>
        /// Parameter for property 'policyLevel' 
        /// <para>
        /// <br/>
        /// PRIMITIVE CONSTRAINTS :
        /// <br/>
        /// [DataType] : uint32
        /// <br/>
        /// 
        /// </para>
        /// </summary>
        [Parameter]
        public uint PolicyLevel
        {
            get { return policyLevel; }
            set { policyLevel = value; }
        }
        private uint policyLevel;

        /// <summary>
        /// Parameter for property 'policyOwner' 
        /// <para>
        /// <br/>
        /// PRIMITIVE CONSTRAINTS :
        /// <br/>
        /// [DataType] : policyOwner
        /// <br/>
        /// 
        /// <br/>
        /// Possible Values :
        /// <br/>
        /// local,
        /// <br/>
        /// pending-policy,
        /// <br/>
        /// policy,
        /// <br/>
        /// unspecified,
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidateSet(new string[]{"local","pending-policy","policy","unspecified",},IgnoreCase = false)]
        public string PolicyOwner
        {
            get { return policyOwner; }
            set { policyOwner = value; }
        }
        private string policyOwner;

        /// <summary>
        /// [uint16][Configurable][Range][0-65535] : UTC synchronization service port number
        /// <para>
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidateRange(0,65535)]
        public uint Port
        {
            get { return port; }
            set { port = value; }
        }
        private uint port;

        /// <summary>
        /// [Enum 'proto'][Configurable] : UTC synchronization service protocol
        /// <para>
        /// <br/>
        /// Possible Values:
        /// <br/>
        /// 1. all - S3260 Order failure prevention.  Do not use. Changes to this attribute will have no effect.
        /// <br/>
        /// 2. none - Protocol for UTC Time Synchronization - None. Default setting - No Time Synchronization
        /// <br/>
        /// 3. tcp - Protocol for UTC Time Synchronization - Time Protocol - NOT recommended. Used for NTP server synchronization.NOT recommended.
        /// <br/>
        /// 4. udp - Protocol for UTC Time Synchronization - User Datagram Protocol (UDP). Standard protocol for syncing machine time to a reference clock , typically network time protocol for a domain name system name. Recommended setting if using NTP.
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidateSet(new string[]{"all","none","tcp","udp",},IgnoreCase = false)]
        public string Proto
        {
            get { return proto; }
            set { proto = value; }
        }
        private string proto;

        /// <summary>
        /// [Configurable] : Time zone ID Time zone ID is a concept implemented by both the tz (time zone) database and most Unix-like operating systems. The tz database is a collection of code and data that represents the history of local time for many representative locations around the globe. It is updated periodically to reflect changes made by political bodies to time zone boundaries, UTC offsets, and daylight saving time rules. This is the default setting for the product. e.g.  Africa/Bamako  America/New_York  Antarctica/South_Pole  Australia/Lord_Howe  Pacific/Easter Notes:  &quot;Etc/GMT-20&quot; will cause to be two hours behind GMT, i.e.,  &quot;Etc&quot; is UTC, ";-&quot; prepends &quot;+&quot; to UTC, and &quot;20&quot; is 2 hours from UTC.
        /// <para>
        /// <br/>
        /// Possible Values:
        /// <br/>
        /// 1. Africa/Bamako
        /// <br/>
        /// 2. Africa/Banjul
        /// <br/>
        /// 3. Africa/Bissau
        /// <br/>
        /// 4. Africa/Blantyre
        /// <br/>
        /// 5. Africa/Brazzaville
        /// <br/>
        /// 6. Africa/Bujumbura
        /// <br/>
        /// 7. Africa/Cairo
        /// <br/>
        /// 8. Africa/Casablanca
        /// <br/>
        /// 9. Africa/Ceuta
        /// <br/>
        /// 10. Africa/Conakry
        /// <br/>
        /// 11. Africa/Dakar
        /// <br/>
        /// 12. Africa/Dar_es_Salaam
        /// <br/>
        /// 13. Africa/Djibouti
        /// <br/>
        /// 14. Africa/Douala
        /// <br/>
        /// 15. Africa/El_Aaiun
        /// <br/>
        /// 16. Africa/Freetown
        /// <br/>
        /// 17. Africa/Gaborone
        /// <br/>
        /// 18. Africa/Harare
        /// <br/>
        /// 19. Africa/Johannesburg
        /// <br/>
        /// 20. Africa/Juba
        /// <br/>
        /// 21. Africa/Kampala
        /// <br/>
        /// 22. Africa/Khartoum
        /// <br/>
        /// 23. Africa/Kigali
        /// <br/>
        /// 24. Africa/Kinshasa
        /// <br/>
        /// 25. Africa/Lagos
        /// <br/>
        /// 26. Africa/Libreville
        /// <br/>
        /// 27. Africa/Lome
        /// <br/>
        /// 28. Africa/Luanda
        /// <br/>
        /// 29. Africa/Lubumbashi
        /// <br/>
        /// 30. Africa/Lusaka
        /// <br/>
        /// 31. Africa/Malabo
        /// <br/>
        /// 32. Africa/Maputo
        /// <br/>
        /// 33. Africa/Maseru
        /// <br/>
        /// 34. Africa/Mbabane
        /// <br/>
        /// 35. Africa/Mogadishu
        /// <br/>
        /// 36. Africa/Monrovia
        /// <br/>
        /// 37. Africa/Nairobi
        /// <br/>
        /// 38. Africa/Ndjamena
        /// <br/>
        /// 39. Africa/Niamey
        /// <br/>
        /// 40. Africa/Nouakchott
        /// <br/>
        /// 41. Africa/Ouagadougou
        /// <br/>
        /// 42. Africa/Porto-Novo
        /// <br/>
        /// 43. Africa/Sao_Tome
        /// <br/>
        /// 44. Africa/Timbuktu
        /// <br/>
        /// 45. Africa/Tripoli
        /// <br/>
        /// 46. Africa/Tunis
        /// <br/>
        /// 47. Africa/Windhoek
        /// <br/>
        /// 48. America/Anchorage
        /// <br/>
        /// 49. America/Anguilla
        /// <br/>
        /// 50. America/Antigua
        /// <br/>
        /// 51. America/Araguaina
        /// <br/>
        /// 52. America/Argentina/Buenos_Aires
        /// <br/>
        /// 53. America/Argentina/Catamarca
        /// <br/>
        /// 54. America/Argentina/Cordoba
        /// <br/>
        /// 55. America/Argentina/Jujuy
        /// <br/>
        /// 56. America/Argentina/La_Rioja
        /// <br/>
        /// 57. America/Argentina/Mendoza
        /// <br/>
        /// 58. America/Argentina/Rio_Gallegos
        /// <br/>
        /// 59. America/Argentina/Salta
        /// <br/>
        /// 60. America/Argentina/San_Juan
        /// <br/>
        /// 61. America/Argentina/San_Luis
        /// <br/>
        /// 62. America/Argentina/Tucuman
        /// <br/>
        /// 63. America/Argentina/Ushuaia
        /// <br/>
        /// 64. America/Aruba
        /// <br/>
        /// 65. America/Asuncion
        /// <br/>
        /// 66. America/Atikokan
        /// <br/>
        /// 67. America/Bahia
        /// <br/>
        /// 68. America/Bahia_Banderas
        /// <br/>
        /// 69. America/Barbados
        /// <br/>
        /// 70. America/Belem
        /// <br/>
        /// 71. America/Belize
        /// <br/>
        /// 72. America/Blanc-Sablon
        /// <br/>
        /// 73. America/Boa_Vista
        /// <br/>
        /// 74. America/Bogota
        /// <br/>
        /// 75. America/Boise
        /// <br/>
        /// 76. America/Cambridge_Bay
        /// <br/>
        /// 77. America/Campo_Grande
        /// <br/>
        /// 78. America/Cancun
        /// <br/>
        /// 79. America/Caracas
        /// <br/>
        /// 80. America/Cayenne
        /// <br/>
        /// 81. America/Cayman
        /// <br/>
        /// 82. America/Chicago
        /// <br/>
        /// 83. America/Chihuahua
        /// <br/>
        /// 84. America/Costa_Rica
        /// <br/>
        /// 85. America/Creston
        /// <br/>
        /// 86. America/Cuiaba
        /// <br/>
        /// 87. America/Curacao
        /// <br/>
        /// 88. America/Danmarkshavn
        /// <br/>
        /// 89. America/Dawson
        /// <br/>
        /// 90. America/Dawson_Creek
        /// <br/>
        /// 91. America/Denver
        /// <br/>
        /// 92. America/Detroit
        /// <br/>
        /// 93. America/Dominica
        /// <br/>
        /// 94. America/Edmonton
        /// <br/>
        /// 95. America/Eirunepe
        /// <br/>
        /// 96. America/El_Salvador
        /// <br/>
        /// 97. America/Fortaleza
        /// <br/>
        /// 98. America/Glace_Bay
        /// <br/>
        /// 99. America/Goose_Bay
        /// <br/>
        /// 100. America/Grand_Turk
        /// <br/>
        /// 101. America/Grenada
        /// <br/>
        /// 102. America/Guadeloupe
        /// <br/>
        /// 103. America/Guatemala
        /// <br/>
        /// 104. America/Guayaquil
        /// <br/>
        /// 105. America/Guyana
        /// <br/>
        /// 106. America/Halifax
        /// <br/>
        /// 107. America/Havana
        /// <br/>
        /// 108. America/Hermosillo
        /// <br/>
        /// 109. America/Indiana/Indianapolis
        /// <br/>
        /// 110. America/Indiana/Knox
        /// <br/>
        /// 111. America/Indiana/Marengo
        /// <br/>
        /// 112. America/Indiana/Petersburg
        /// <br/>
        /// 113. America/Indiana/Tell_City
        /// <br/>
        /// 114. America/Indiana/Vevay
        /// <br/>
        /// 115. America/Indiana/Vincennes
        /// <br/>
        /// 116. America/Indiana/Winamac
        /// <br/>
        /// 117. America/Inuvik
        /// <br/>
        /// 118. America/Iqaluit
        /// <br/>
        /// 119. America/Jamaica
        /// <br/>
        /// 120. America/Juneau
        /// <br/>
        /// 121. America/Kentucky/Louisville
        /// <br/>
        /// 122. America/Kentucky/Monticello
        /// <br/>
        /// 123. America/Kralendijk
        /// <br/>
        /// 124. America/La_Paz
        /// <br/>
        /// 125. America/Lima
        /// <br/>
        /// 126. America/Los_Angeles
        /// <br/>
        /// 127. America/Lower_Princes
        /// <br/>
        /// 128. America/Maceio
        /// <br/>
        /// 129. America/Managua
        /// <br/>
        /// 130. America/Manaus
        /// <br/>
        /// 131. America/Marigot
        /// <br/>
        /// 132. America/Martinique
        /// <br/>
        /// 133. America/Matamoros
        /// <br/>
        /// 134. America/Mazatlan
        /// <br/>
        /// 135. America/Menominee
        /// <br/>
        /// 136. America/Merida
        /// <br/>
        /// 137. America/Metlakatla
        /// <br/>
        /// 138. America/Mexico_City
        /// <br/>
        /// 139. America/Miquelon
        /// <br/>
        /// 140. America/Moncton
        /// <br/>
        /// 141. America/Monterrey
        /// <br/>
        /// 142. America/Montevideo
        /// <br/>
        /// 143. America/Montreal
        /// <br/>
        /// 144. America/Montserrat
        /// <br/>
        /// 145. America/Nassau
        /// <br/>
        /// 146. America/New_York
        /// <br/>
        /// 147. America/Nipigan
        /// <br/>
        /// 148. America/Nome
        /// <br/>
        /// 149. America/Noronha
        /// <br/>
        /// 150. America/North_Dakota/Beulah
        /// <br/>
        /// 151. America/North_Dakota/Center
        /// <br/>
        /// 152. America/North_Dakota/New_Salem
        /// <br/>
        /// 153. America/Ojinaga
        /// <br/>
        /// 154. America/Panama
        /// <br/>
        /// 155. America/Pangnirtung
        /// <br/>
        /// 156. America/Paramaribo
        /// <br/>
        /// 157. America/Phoenix
        /// <br/>
        /// 158. America/Port-au-Prince
        /// <br/>
        /// 159. America/Port_of_Spain
        /// <br/>
        /// 160. America/Porto_Acre
        /// <br/>
        /// 161. America/Porto_Velho
        /// <br/>
        /// 162. America/Puerto_Rico
        /// <br/>
        /// 163. America/Rainy_River
        /// <br/>
        /// 164. America/Rankin_Inlet
        /// <br/>
        /// 165. America/Recife
        /// <br/>
        /// 166. America/Regina
        /// <br/>
        /// 167. America/Resolute
        /// <br/>
        /// 168. America/Rio_Branco
        /// <br/>
        /// 169. America/Rouyn_Noranda
        /// <br/>
        /// 170. America/Santa_Isabel
        /// <br/>
        /// 171. America/Santarem
        /// <br/>
        /// 172. America/Santiago
        /// <br/>
        /// 173. America/Santo_Domingo
        /// <br/>
        /// 174. America/Sao_Paulo
        /// <br/>
        /// 175. America/Scoresbysund
        /// <br/>
        /// 176. America/Shiprock
        /// <br/>
        /// 177. America/Sitka
        /// <br/>
        /// 178. America/St_Barthelemy
        /// <br/>
        /// 179. America/St_Johns
        /// <br/>
        /// 180. America/St_Kitts
        /// <br/>
        /// 181. America/St_Lucia
        /// <br/>
        /// 182. America/St_Thomas
        /// <br/>
        /// 183. America/St_Vincent
        /// <br/>
        /// 184. America/Swift_Current
        /// <br/>
        /// 185. America/Tegucigalpa
        /// <br/>
        /// 186. America/Thule
        /// <br/>
        /// 187. America/Thunder_Bay
        /// <br/>
        /// 188. America/Tijuana
        /// <br/>
        /// 189. America/Toronto
        /// <br/>
        /// 190. America/Tortola
        /// <br/>
        /// 191. America/Vancouver
        /// <br/>
        /// 192. America/Whitehorse
        /// <br/>
        /// 193. America/Winnipeg
        /// <br/>
        /// 194. America/Yakutat
        /// <br/>
        /// 195. America/Yellowknife
        /// <br/>
        /// 196. Antarctica/Casey
        /// <br/>
        /// 197. Antarctica/Davis
        /// <br/>
        /// 198. Antarctica/DumontDUrville
        /// <br/>
        /// 199. Antarctica/Macquarie
        /// <br/>
        /// 200. Antarctica/Mawson
        /// <br/>
        /// 201. Antarctica/McMurdo
        /// <br/>
        /// 202. Antarctica/Palmer
        /// <br/>
        /// 203. Antarctica/Rothera
        /// <br/>
        /// 204. Antarctica/South_Pole
        /// <br/>
        /// 205. Antarctica/Syowa
        /// <br/>
        /// 206. Antarctica/Vostok
        /// <br/>
        /// 207. Arctic/Longyearbyen
        /// <br/>
        /// 208. Asia/Aden
        /// <br/>
        /// 209. Asia/Almaty
        /// <br/>
        /// 210. Asia/Amman
        /// <br/>
        /// 211. Asia/Anadyr
        /// <br/>
        /// 212. Asia/Aqtau
        /// <br/>
        /// 213. Asia/Aqtobe
        /// <br/>
        /// 214. Asia/Ashgabat
        /// <br/>
        /// 215. Asia/Baghdad
        /// <br/>
        /// 216. Asia/Bahrain
        /// <br/>
        /// 217. Asia/Baku
        /// <br/>
        /// 218. Asia/Bangkok
        /// <br/>
        /// 219. Asia/Beirut
        /// <br/>
        /// 220. Asia/Bishkek
        /// <br/>
        /// 221. Asia/Brunei
        /// <br/>
        /// 222. Asia/Choibalsan
        /// <br/>
        /// 223. Asia/Chongqing
        /// <br/>
        /// 224. Asia/Colombo
        /// <br/>
        /// 225. Asia/Damascus
        /// <br/>
        /// 226. Asia/Dhaka
        /// <br/>
        /// 227. Asia/Dili
        /// <br/>
        /// 228. Asia/Dubai
        /// <br/>
        /// 229. Asia/Dushanbe
        /// <br/>
        /// 230. Asia/Famagusta
        /// <br/>
        /// 231. Asia/Gaza
        /// <br/>
        /// 232. Asia/Harbin
        /// <br/>
        /// 233. Asia/Hebron
        /// <br/>
        /// 234. Asia/Ho_Chi_Minh
        /// <br/>
        /// 235. Asia/Hong_Kong
        /// <br/>
        /// 236. Asia/Hovd
        /// <br/>
        /// 237. Asia/Irkutsk
        /// <br/>
        /// 238. Asia/Jakarta
        /// <br/>
        /// 239. Asia/Jayapura
        /// <br/>
        /// 240. Asia/Jerusalem
        /// <br/>
        /// 241. Asia/Kabul
        /// <br/>
        /// 242. Asia/Kamchatka
        /// <br/>
        /// 243. Asia/Karachi
        /// <br/>
        /// 244. Asia/Kashgar
        /// <br/>
        /// 245. Asia/Kathmandu
        /// <br/>
        /// 246. Asia/Khandyga
        /// <br/>
        /// 247. Asia/Kolkata
        /// <br/>
        /// 248. Asia/Krasnoyarsk
        /// <br/>
        /// 249. Asia/Kuala_Lumpur
        /// <br/>
        /// 250. Asia/Kuching
        /// <br/>
        /// 251. Asia/Kuwait
        /// <br/>
        /// 252. Asia/Macau
        /// <br/>
        /// 253. Asia/Magadan
        /// <br/>
        /// 254. Asia/Makassar
        /// <br/>
        /// 255. Asia/Manila
        /// <br/>
        /// 256. Asia/Muscat
        /// <br/>
        /// 257. Asia/Nicosia
        /// <br/>
        /// 258. Asia/Novokuznetsk
        /// <br/>
        /// 259. Asia/Novosibirsk
        /// <br/>
        /// 260. Asia/Omsk
        /// <br/>
        /// 261. Asia/Oral
        /// <br/>
        /// 262. Asia/Phnom_Penh
        /// <br/>
        /// 263. Asia/Pontianak
        /// <br/>
        /// 264. Asia/Pyongyang
        /// <br/>
        /// 265. Asia/Qatar
        /// <br/>
        /// 266. Asia/Qyzylorda
        /// <br/>
        /// 267. Asia/Rangoon
        /// <br/>
        /// 268. Asia/Riyadh
        /// <br/>
        /// 269. Asia/Sakhalin
        /// <br/>
        /// 270. Asia/Samarkand
        /// <br/>
        /// 271. Asia/Seoul
        /// <br/>
        /// 272. Asia/Shanghai
        /// <br/>
        /// 273. Asia/Singapore
        /// <br/>
        /// 274. Asia/Srednekolymsk
        /// <br/>
        /// 275. Asia/Taipei
        /// <br/>
        /// 276. Asia/Tashkent
        /// <br/>
        /// 277. Asia/Tbilisi
        /// <br/>
        /// 278. Asia/Tehran
        /// <br/>
        /// 279. Asia/Thimphu
        /// <br/>
        /// 280. Asia/Tokyo
        /// <br/>
        /// 281. Asia/Ulaanbaatar
        /// <br/>
        /// 282. Asia/Urumqi
        /// <br/>
        /// 283. Asia/Ust-Nera
        /// <br/>
        /// 284. Asia/Vientiane
        /// <br/>
        /// 285. Asia/Vladivostok
        /// <br/>
        /// 286. Asia/Yakutsk
        /// <br/>
        /// 287. Asia/Yekaterinburg
        /// <br/>
        /// 288. Asia/Yerevan
        /// <br/>
        /// 289. Atlantic/Azores
        /// <br/>
        /// 290. Atlantic/Bermuda
        /// <br/>
        /// 291. Atlantic/Canary
        /// <br/>
        /// 292. Atlantic/Cape_Verde
        /// <br/>
        /// 293. Atlantic/Faroe
        /// <br/>
        /// 294. Atlantic/Madeira
        /// <br/>
        /// 295. Atlantic/Reykjavik
        /// <br/>
        /// 296. Atlantic/South_Georgia
        /// <br/>
        /// 297. Atlantic/St_Helena
        /// <br/>
        /// 298. Atlantic/Stanley
        /// <br/>
        /// 299. Australia/Adelaide
        /// <br/>
        /// 300. Australia/Brisbane
        /// <br/>
        /// 301. Australia/Broken_Hill
        /// <br/>
        /// 302. Australia/Currie
        /// <br/>
        /// 303. Australia/Darwin
        /// <br/>
        /// 304. Australia/Eucla
        /// <br/>
        /// 305. Australia/Hobart
        /// <br/>
        /// 306. Australia/Lindeman
        /// <br/>
        /// 307. Australia/Lord_Howe
        /// <br/>
        /// 308. Australia/Melbourne
        /// <br/>
        /// 309. Australia/Perth
        /// <br/>
        /// 310. Australia/Sydney
        /// <br/>
        /// 311. CST6CDT
        /// <br/>
        /// 312. EST5EDT
        /// <br/>
        /// 313. Etc/GMT
        /// <br/>
        /// 314. Etc/GMT+0
        /// <br/>
        /// 315. Etc/GMT+1
        /// <br/>
        /// 316. Etc/GMT+10
        /// <br/>
        /// 317. Etc/GMT+11
        /// <br/>
        /// 318. Etc/GMT+12
        /// <br/>
        /// 319. Etc/GMT+2
        /// <br/>
        /// 320. Etc/GMT+3
        /// <br/>
        /// 321. Etc/GMT+4
        /// <br/>
        /// 322. Etc/GMT+5
        /// <br/>
        /// 323. Etc/GMT+6
        /// <br/>
        /// 324. Etc/GMT+7
        /// <br/>
        /// 325. Etc/GMT+8
        /// <br/>
        /// 326. Etc/GMT+9
        /// <br/>
        /// 327. Etc/GMT-0
        /// <br/>
        /// 328. Etc/GMT-1
        /// <br/>
        /// 329. Etc/GMT-10
        /// <br/>
        /// 330. Etc/GMT-11
        /// <br/>
        /// 331. Etc/GMT-12
        /// <br/>
        /// 332. Etc/GMT-13
        /// <br/>
        /// 333. Etc/GMT-14
        /// <br/>
        /// 334. Etc/GMT-2
        /// <br/>
        /// 335. Etc/GMT-3
        /// <br/>
        /// 336. Etc/GMT-4
        /// <br/>
        /// 337. Etc/GMT-5
        /// <br/>
        /// 338. Etc/GMT-6
        /// <br/>
        /// 339. Etc/GMT-7
        /// <br/>
        /// 340. Etc/GMT-8
        /// <br/>
        /// 341. Etc/GMT-9
        /// <br/>
        /// 342. Etc/GMT0
        /// <br/>
        /// 343. Etc/Greenwich
        /// <br/>
        /// 344. Etc/UCT
        /// <br/>
        /// 345. Etc/UTC
        /// <br/>
        /// 346. Etc/Universal
        /// <br/>
        /// 347. Etc/Zulu
        /// <br/>
        /// 348. Europe/Amsterdam
        /// <br/>
        /// 349. Europe/Andorra
        /// <br/>
        /// 350. Europe/Athens
        /// <br/>
        /// 351. Europe/Belgrade
        /// <br/>
        /// 352. Europe/Berlin
        /// <br/>
        /// 353. Europe/Bratislava
        /// <br/>
        /// 354. Europe/Brussels
        /// <br/>
        /// 355. Europe/Bucharest
        /// <br/>
        /// 356. Europe/Budapest
        /// <br/>
        /// 357. Europe/Chisinau
        /// <br/>
        /// 358. Europe/Copenhagen
        /// <br/>
        /// 359. Europe/Dublin
        /// <br/>
        /// 360. Europe/Gibraltar
        /// <br/>
        /// 361. Europe/Guernsey
        /// <br/>
        /// 362. Europe/Helsinki
        /// <br/>
        /// 363. Europe/Isle_of_Man
        /// <br/>
        /// 364. Europe/Istanbul
        /// <br/>
        /// 365. Europe/Jersey
        /// <br/>
        /// 366. Europe/Kaliningrad
        /// <br/>
        /// 367. Europe/Kiev
        /// <br/>
        /// 368. Europe/Lisbon
        /// <br/>
        /// 369. Europe/Ljubljana
        /// <br/>
        /// 370. Europe/London
        /// <br/>
        /// 371. Europe/Luxembourg
        /// <br/>
        /// 372. Europe/Madrid
        /// <br/>
        /// 373. Europe/Malta
        /// <br/>
        /// 374. Europe/Mariehamn
        /// <br/>
        /// 375. Europe/Minsk
        /// <br/>
        /// 376. Europe/Monaco
        /// <br/>
        /// 377. Europe/Moscow
        /// <br/>
        /// 378. Europe/Oslo
        /// <br/>
        /// 379. Europe/Paris
        /// <br/>
        /// 380. Europe/Podgorica
        /// <br/>
        /// 381. Europe/Prague
        /// <br/>
        /// 382. Europe/Riga
        /// <br/>
        /// 383. Europe/Rome
        /// <br/>
        /// 384. Europe/Samara
        /// <br/>
        /// 385. Europe/San_Marino
        /// <br/>
        /// 386. Europe/Sarajevo
        /// <br/>
        /// 387. Europe/Simferopol
        /// <br/>
        /// 388. Europe/Skopje
        /// <br/>
        /// 389. Europe/Sofia
        /// <br/>
        /// 390. Europe/Stockholm
        /// <br/>
        /// 391. Europe/Tallinn
        /// <br/>
        /// 392. Europe/Tirane
        /// <br/>
        /// 393. Europe/Uzhgorod
        /// <br/>
        /// 394. Europe/Vaduz
        /// <br/>
        /// 395. Europe/Vatican
        /// <br/>
        /// 396. Europe/Vienna
        /// <br/>
        /// 397. Europe/Vilnius
        /// <br/>
        /// 398. Europe/Volgograd
        /// <br/>
        /// 399. Europe/Warsaw
        /// <br/>
        /// 400. Europe/Zagreb
        /// <br/>
        /// 401. Europe/Zaporozhye
        /// <br/>
        /// 402. Europe/Zurich
        /// <br/>
        /// 403. EST
        /// <br/>
        /// 404. HST
        /// <br/>
        /// 405. Indian/Antananarivo
        /// <br/>
        /// 406. Indian/Chagos
        /// <br/>
        /// 407. Indian/Christmas
        /// <br/>
        /// 408. Indian/Cocos
        /// <br/>
        /// 409. Indian/Comoro
        /// <br/>
        /// 410. Indian/Kerguelen
        /// <br/>
        /// 411. Indian/Mahe
        /// <br/>
        /// 412. Indian/Maldives
        /// <br/>
        /// 413. Indian/Mauritius
        /// <br/>
        /// 414. Indian/Mayotte
        /// <br/>
        /// 415. Indian/Reunion
        /// <br/>
        /// 416. MST
        /// <br/>
        /// 417. MST7MDT
        /// <br/>
        /// 418. Pacific/Apia
        /// <br/>
        /// 419. Pacific/Auckland
        /// <br/>
        /// 420. Pacific/Bougainville
        /// <br/>
        /// 421. Pacific/Chatham
        /// <br/>
        /// 422. Pacific/Chuuk
        /// <br/>
        /// 423. Pacific/Easter
        /// <br/>
        /// 424. Pacific/Efate
        /// <br/>
        /// 425. Pacific/Enderbury
        /// <br/>
        /// 426. Pacific/Fakaofo
        /// <br/>
        /// 427. Pacific/Fiji
        /// <br/>
        /// 428. Pacific/Funafuti
        /// <br/>
        /// 429. Pacific/Galapagos
        /// <br/>
        /// 430. Pacific/Gambier
        /// <br/>
        /// 431. Pacific/Guadalcanal
        /// <br/>
        /// 432. Pacific/Guam
        /// <br/>
        /// 433. Pacific/Honolulu
        /// <br/>
        /// 434. Pacific/Johnston
        /// <br/>
        /// 435. Pacific/Kiritimati
        /// <br/>
        /// 436. Pacific/Kosrae
        /// <br/>
        /// 437. Pacific/Kwajalein
        /// <br/>
        /// 438. Pacific/Majuro
        /// <br/>
        /// 439. Pacific/Marquesas
        /// <br/>
        /// 440. Pacific/Midway
        /// <br/>
        /// 441. Pacific/Nauru
        /// <br/>
        /// 442. Pacific/Niue
        /// <br/>
        /// 443. Pacific/Norfolk
        /// <br/>
        /// 444. Pacific/Noumea
        /// <br/>
        /// 445. Pacific/Pago_Pago
        /// <br/>
        /// 446. Pacific/Palau
        /// <br/>
        /// 447. Pacific/Pitcairn
        /// <br/>
        /// 448. Pacific/Pohnpei
        /// <br/>
        /// 449. Pacific/Port_Moresby
        /// <br/>
        /// 450. Pacific/Rarotonga
        /// <br/>
        /// 451. Pacific/Saipan
        /// <br/>
        /// 452. Pacific/Tahiti
        /// <br/>
        /// 453. Pacific/Tarawa
        /// <br/>
        /// 454. Pacific/Tongatapu
        /// <br/>
        /// 455. Pacific/Wake
        /// <br/>
        /// 456. Pacific/Wallis
        /// <br/>
        /// 457. PST8PDT
        /// <br/>
        /// 458. SystemV/AST4ADT
        /// <br/>
        /// 459. SystemV/CST6CDT
        /// <br/>
        /// 460. SystemV/EST5EDT
        /// <br/>
        /// 461. SystemV/HST10
        /// <br/>
        /// 462. SystemV/MST7MDT
        /// <br/>
        /// 463. SystemV/PST8PDT
        /// <br/>
        /// 464. SystemV/YST9YDT
        /// <br/>
        /// 465. US/Alaska
        /// <br/>
        /// 466. US/Arizona
        /// <br/>
        /// 467. US/Central
        /// <br/>
        /// 468. US/Eastern
        /// <br/>
        /// 469. US/Hawaii
        /// <br/>
        /// 470. US/Mountain
        /// <br/>
        /// 471. US/Pacific
        /// <br/>
        /// 472. UTC
        /// <br/>
        /// 473. WET
        /// </para>
        /// </summary>
        [Parameter]
        [System.Management.Automation.ValidateLength(0,510)]
        public string Timezone
        {
            // Only the length is checked (0 to 510 characters); the listed zone names are not
            // enforced, so any text up to that length is compared as given.
            get { return timezone; }
            set { timezone = value; }
        }
        private string timezone;

        /// <summary>
        /// Search also inside the child Mos of the specifed DN for the MO(s)
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        private SwitchParameter hierarchy;

        /// <summary>
        /// Filter Parameter
        /// </summary>
        [Parameter]
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }
        private string filter;

        /// <summary>
        /// XtraProperties
        /// </summary>
        [Parameter]
        public Hashtable XtraProperty
        {
            get { return xtraProperty; }
            set { xtraProperty = value; }
        }
        private Hashtable xtraProperty;


        #endregion

        #region Cmdlet Argument

        /// <summary>
        /// Implementing GetCmdletArgs Function.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            // Copies each bound parameter into an args object and sets its flag, so later steps
            // can tell "not given" apart from a default value of null or 0.
            GetUcsCentralTimezoneArgs args = new GetUcsCentralTimezoneArgs();
            // The parameter set name is copied here because ProcessUcsTask uses it to choose which
            // parent's dn limits the search.
            args.ParameterSetName = base.ParameterSetName;

            if (base.IsBound("CommLocale")) {
                args.CommLocale = commLocale;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_COMM_LOCALE;
            }
            if (base.IsBound("SvcEp")) {
                args.SvcEp = svcEp;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_SVC_EP;
            }
            if (base.IsBound("CommSvcPolicy")) {
                args.CommSvcPolicy = commSvcPolicy;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_COMM_SVC_POLICY;
            }
            if (base.IsBound("OrgDomainGroup")) {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }
            if (base.IsBound("Org")) {
                args.Org = org;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_ORG;
            }
            if (base.IsBound("PolicyDeviceProfile")) {
                args.PolicyDeviceProfile = policyDeviceProfile;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }
            // LimitScope is only accepted in the Org and OrgDomainGroup parameter sets, and it
            // only takes effect when a parent dn is present.
            if (base.IsBound("LimitScope")) {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_LIMIT_SCOPE;
            }
            if (base.IsBound("AdminState")) {
                args.AdminState = adminState;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_ADMIN_STATE;
            }
            if (base.IsBound("Date")) {
                args.Date = date;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_DATE;
            }
            if (base.IsBound("Descr")) {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_DESCR;
            }
            if (base.IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_DN;
            }
            if (base.IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_NAME;
            }
            if (base.IsBound("OperPort")) {
                args.OperPort = operPort;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_OPER_PORT;
            }
            if (base.IsBound("PolicyLevel")) {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_POLICY_LEVEL;
            }
            if (base.IsBound("PolicyOwner")) {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_POLICY_OWNER;
            }
            if (base.IsBound("Port")) {
                args.Port = port;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_PORT;
            }
            if (base.IsBound("Proto")) {
                args.Proto = proto;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_PROTO;
            }
            if (base.IsBound("Timezone")) {
                args.Timezone = timezone;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_TIMEZONE;
            }
            // Hierarchy is read only from the first input of a batch when the query is built.
            if (base.IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_HIERARCHY;
            }
            if (base.IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_FILTER;
            }
            if (base.IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralTimezoneArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            return args;
        }
        #endregion.

        #region Cmdlet Processing

        /// <summary>
        /// Aggregate lets several pipeline inputs be gathered and handled in one ProcessUcs call,
        /// which is what allows the single combined query below.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.Aggregate;
        }

        /// <summary>
        /// Picks the connection from the first piped parent object that carries one, checked in a
        /// fixed order; returning null leaves the choice of connection to the base class.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            if (commLocale != null && commLocale.GetHandle() != null) {
                return new BaseHandle[] { commLocale.GetHandle() };
            }
            if (svcEp != null && svcEp.GetHandle() != null) {
                return new BaseHandle[] { svcEp.GetHandle() };
            }
            if (commSvcPolicy != null && commSvcPolicy.GetHandle() != null) {
                return new BaseHandle[] { commSvcPolicy.GetHandle() };
            }
            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null) {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }
            if (org != null && org.GetHandle() != null) {
                return new BaseHandle[] { org.GetHandle() };
            }
            if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null) {
                return new BaseHandle[] { policyDeviceProfile.GetHandle() };
            }
            return null;
        }

        /// <summary>
        /// Passes this cmdlet's control block to the static worker so that the query and its
        /// results use the same settings.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }

        /// <summary>
        /// Builds one query for every pipeline input gathered in this batch: each input's
        /// conditions are ANDed together, the inputs are ORed, and a single class lookup for
        /// "commDateTime" is sent to the server.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            OrFilter orFilter = new OrFilter();

            foreach (UcsCmdletArgs cmdletArg in cmdletArgs) {
                GetUcsCentralTimezoneArgs args = cmdletArg as GetUcsCentralTimezoneArgs;

                string parentDn = null;
                // The parameter set, not the bound flags, picks which parent object gives the dn;
                // the "All" set matches no case and leaves parentDn null, so no dn-prefix
                // condition is added.
                switch (args.ParameterSetName) {
                    case GetUcsCentralTimezoneArgs.ARGS_PARAM_SET_COMM_LOCALE:
                        parentDn = args.CommLocale.Dn;
                        break;
                    case GetUcsCentralTimezoneArgs.ARGS_PARAM_SET_SVC_EP:
                        parentDn = args.SvcEp.Dn;
                        break;
                    case GetUcsCentralTimezoneArgs.ARGS_PARAM_SET_COMM_SVC_POLICY:
                        parentDn = args.CommSvcPolicy.Dn;
                        break;
                    case GetUcsCentralTimezoneArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        parentDn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralTimezoneArgs.ARGS_PARAM_SET_ORG:
                        parentDn = args.Org.Dn;
                        break;
                    case GetUcsCentralTimezoneArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        parentDn = args.PolicyDeviceProfile.Dn;
                        break;
                }

                // Only parameters the caller actually bound become conditions; a property left at
                // its default, such as a port of 0, is never matched unless given.
                AndFilter andFilter = new AndFilter();
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_ADMIN_STATE)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "adminState", Value = args.AdminState.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_DATE)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "date", Value = args.Date.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_DESCR)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "descr", Value = args.Descr.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "dn", Value = args.Dn.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_NAME)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "name", Value = args.Name.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_OPER_PORT)) {
                    // Port values go into the filter as their decimal text. Example: OperPort 8080
                    // becomes "8080".
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "operPort", Value = args.OperPort.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_POLICY_LEVEL)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "policyLevel", Value = args.PolicyLevel.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_POLICY_OWNER)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "policyOwner", Value = args.PolicyOwner.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_PORT)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "port", Value = args.Port.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_PROTO)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "proto", Value = args.Proto.ToString() });
                }
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_TIMEZONE)) {
                    andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = "timezone", Value = args.Timezone.ToString() });
                }
                // Each extra property becomes one more equality test; the key's first letter is
                // lowered to match the server's property naming, and a null value is compared as
                // an empty string.
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string key in args.XtraProperty.Keys) {
                        // Keys that are null or empty are skipped, so no condition on an unnamed
                        // property is sent.
                        if (!string.IsNullOrEmpty(key)) {
                            andFilter.AddChild(new EqFilter() { Class = "commDateTime", Property = CmdletUtils.FirstCharLower(key), Value = args.XtraProperty[key] == null ? "" : args.XtraProperty[key].ToString() });
                        }
                    }
                }

                // Matches objects whose dn starts with the parent dn and a slash, so the parent
                // itself and siblings with a longer name sharing the prefix are left out. Example:
                // parent "org-root" matches "org-root/timezone-" but not "org-rootX/timezone-".
                if (!string.IsNullOrEmpty(parentDn)) {
                    // Regex.Escape keeps characters in the dn such as '.', '[' or '+' from acting
                    // as pattern syntax in the wildcard match.
                    andFilter.AddChild(new WcardFilter() { Class = "commDateTime", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/" });
                    // LimitScope adds a second pattern that allows exactly one path segment after
                    // the parent, so only direct children match; without it any depth below the
                    // parent matches.
                    if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        andFilter.AddChild(new WcardFilter() { Class = "commDateTime", Property = "dn", Value = "^" + Regex.Escape(parentDn) + "/[^/]+$" });
                    }
                }

                // The free filter is added last and ANDed with the property conditions, so it can
                // only narrow the result further.
                if (args.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter userFilter = CmdletUtils.ConvertToAbstractFilter(args.Filter, "commDateTime");
                    // The user filter is adjusted for the "commDateTime" class before it is added
                    // to the AND group.
                    CmdletUtils.FixFilter(userFilter, "commDateTime");
                    andFilter.AddChild(userFilter);
                }

                // With two or more conditions the AND group is passed through the component-limit
                // helper before it is kept; with exactly one, the lone condition is kept without
                // the AND wrapper.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                }
                else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter child in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(child);
                    }
                }
            }

            FilterFilter inFilter = null;
            // The OR wrapper is only built when two or more inputs left conditions; a single one
            // goes straight under the outer filter.
            if (orFilter.GetChildCount() > 1) {
                inFilter = new FilterFilter();
                inFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            }
            else if (orFilter.GetChildCount() == 1) {
                inFilter = new FilterFilter();
                foreach (AbstractFilter child in orFilter.GetChild<AbstractFilter>()) {
                    inFilter.AddChild(child);
                }
            }

            // Only the first input decides whether child objects are searched, so a Hierarchy
            // switch on later inputs in the same batch has no effect.
            GetUcsCentralTimezoneArgs firstArgs = cmdletArgs[0] as GetUcsCentralTimezoneArgs;
            // A null inFilter means no input set any condition, so every "commDateTime" object is
            // asked for without narrowing.
            ConfigResolveClass response = MethodFactory.ConfigResolveClass(hUcs, "commDateTime", inFilter, firstArgs.IsBound(GetUcsCentralTimezoneArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", cb.DumpXml, null, null, 0, 0);
            CmdletUtils.HandleConfigResolveClass<CommDateTime>(task, hUcs, response, cb);
        }
        #endregion

        #region Cmdlet Arg Type Definition
        /// <summary>
        /// Holds one pipeline input's values and flags until the batch is processed.
        /// </summary>
        protected class GetUcsCentralTimezoneArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names must match the ParameterSetName strings on the parameter attributes
            /// exactly, or the parent switch in ProcessUcsTask will find no matching case.
            /// </summary>
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_COMM_LOCALE = "CommLocale";
            public const string ARGS_PARAM_SET_COMM_SVC_POLICY = "CommSvcPolicy";
            public const string ARGS_PARAM_SET_ORG = "Org";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";
            public const string ARGS_PARAM_SET_SVC_EP = "SvcEp";
            /// <summary>
            /// Each flag is a separate bit in BoundParameters, so new flags must use an unused
            /// power of two; the highest in use is 0x100000.
            /// </summary>
            public const ulong ARGS_PARAM_COMM_LOCALE = 0x1UL;
            public const ulong ARGS_PARAM_SVC_EP = 0x2UL;
            public const ulong ARGS_PARAM_COMM_SVC_POLICY = 0x4UL;
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x8UL;
            public const ulong ARGS_PARAM_ORG = 0x10UL;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x20UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x40UL;
            public const ulong ARGS_PARAM_ADMIN_STATE = 0x80UL;
            public const ulong ARGS_PARAM_DATE = 0x100UL;
            public const ulong ARGS_PARAM_DESCR = 0x200UL;
            public const ulong ARGS_PARAM_DN = 0x400UL;
            public const ulong ARGS_PARAM_NAME = 0x800UL;
            public const ulong ARGS_PARAM_OPER_PORT = 0x1000UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x2000UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x4000UL;
            public const ulong ARGS_PARAM_PORT = 0x8000UL;
            public const ulong ARGS_PARAM_PROTO = 0x10000UL;
            public const ulong ARGS_PARAM_TIMEZONE = 0x20000UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x40000UL;
            public const ulong ARGS_PARAM_FILTER = 0x80000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x100000UL;
            
            public CommLocale CommLocale { get; set; }

            
            public CommSvcEp SvcEp { get; set; }

            
            public CommSvcPolicy CommSvcPolicy { get; set; }

            
            public OrgDomainGroup OrgDomainGroup { get; set; }

            
            public OrgOrg Org { get; set; }

            
            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }

            
            public SwitchParameter LimitScope { get; set; }

            
            public string AdminState { get; set; }

            
            public string Date { get; set; }

            
            public string Descr { get; set; }

            
            public string Dn { get; set; }

            
            public string Name { get; set; }

            
            public uint OperPort { get; set; }

            
            public uint PolicyLevel { get; set; }

            
            public string PolicyOwner { get; set; }

            
            public uint Port { get; set; }

            
            public string Proto { get; set; }

            
            public string Timezone { get; set; }

            
            public SwitchParameter Hierarchy { get; set; }

            
            public string Filter { get; set; }

            
            public Hashtable XtraProperty { get; set; }
        }
        #endregion Cmdlet Arg Type Definition.
    }
}
