/*
 * Models a single managed object whose XML element is topSystem and whose rn is "sys", keeping
 * each attribute as the raw string it was read as. LoadFromXml fills the fields from an
 * XmlReader's attributes and puts any attribute it does not recognise into xtraProperty. For each
 * nested element it builds a child object through ClassFactory and lets that child load itself.
 * TimeZone is the only property code can set; its setter and MarkDirty record changes as bits in
 * dirtyMask0. WriteXml reads that mask so a Dirty write emits only the flagged writable
 * attributes, while a Normal write emits everything. The static meta objects describe each
 * property's access, size limits and allowed values, and the MODE, CMC and TIME_ZONE constants
 * name accepted strings.
 */
namespace Calranex.Zalvero {
using System.Xml;
using Calranex.Ucs.Core;




///<summary>
///TopSystem ManagedObject
///</summary>
public class TopSystem : ZalveroManagedObject {
/// <summary>
/// Assigns all of FLD_MASK0 (0x1F, bits 0 through 4) at once instead of OR-ing into dirtyMask0.
/// After this call a Dirty write emits dn (0x1), rn (0x2), status (0x4), the extra attributes (0x8)
/// and timeZone (0x10). Read-only attributes such as address or mode have no bit, so they stay out
/// of Dirty writes even after this call.
/// </summary>
public override void MarkDirty() {
    dirtyMask0 = FLD_MASK0;


}
///<summary>
///Address
///<para>
///Property Info: [min-size=0, max-size=256] 
///The IPv4 address configured on Calranex ZALVERO.
///
///</para>
///</summary>
public string Address {
    // The value is whatever LoadFromXml last read from the "address" attribute, or null if that
    // attribute has never been read. There is no setter, so code can change it only by loading XML
    // again, and WriteXml emits it only under WriteXmlOption.Normal. AddressMeta gives it a
    // dotted-quad pattern and a 0–256 size range, but neither is checked here.
    get {
        return this.address;
    }
}


///<summary>
///Addressv6
///<para>
///Property Info: [min-size=0, max-size=256] 
///The IPv6 address configured on Calranex ZALVERO.
///</para>
///</summary>
public string Addressv6 {
    // Works like Address but is fed from the "addressv6" attribute. The nine property metas passed
    // to Meta do not include it, so nothing in this file gives it a size range or pattern. It is
    // written back only in Normal mode.
    get {
        return this.addressv6;
    }
}


///<summary>
///ChildAction.
///</summary>
protected internal string ChildAction {
    // Read from the "childAction" attribute and visible only to derived types and the same
    // assembly, through protected internal. There is no setter, and WriteXml emits it only in
    // Normal mode.
    get {
        return this.childAction;
    }
}


///<summary>
///Cmc1IsActive
///</summary>
public string Cmc1IsActive {
    // Holds the raw "cmc1IsActive" attribute text. The CMC1_IS_ACTIVE constants below name three
    // values it can be compared with, but loading never checks the text against them. Any string
    // can come back, or null when the attribute was absent.
    get {
        return this.cmc1IsActive;
    }
}

/// <summary>
/// These are C# constants, so their values are inlined at each use site; changing one requires
/// rebuilding callers in other assemblies before they see the new text.
/// </summary>
public const string CMC1_IS_ACTIVE_ABSENT = "absent";
public const string CMC1_IS_ACTIVE_ACTIVE = "active";
public const string CMC1_IS_ACTIVE_STANDBY = "standby";


///<summary>
///Cmc2IsActive
///</summary>
public string Cmc2IsActive {
    // Mirrors Cmc1IsActive for the "cmc2IsActive" attribute, with the same lack of validation and
    // the same Normal-only output in WriteXml.
    get {
        return this.cmc2IsActive;
    }
}

/// <summary>
/// The CMC2 constants hold the same three strings as the CMC1 set, so comparing a value with either
/// set gives the same answer.
/// </summary>
public const string CMC2_IS_ACTIVE_ABSENT = "absent";
public const string CMC2_IS_ACTIVE_ACTIVE = "active";
public const string CMC2_IS_ACTIVE_STANDBY = "standby";


///<summary>
///CurrentTime
///<para>
///Property Info: [min-size=0, max-size=0] 
///
///</para>
///</summary>
public string CurrentTime {
    // Raw text of the "currentTime" attribute, kept as a string and never parsed into a date type.
    // Callers must parse it themselves and handle null when the attribute was not present.
    // CurrentTimeMeta marks it read-only.
    get {
        return this.currentTime;
    }
}


///<summary>
///LocalTime
///<para>
///Property Info: [min-size=0, max-size=0] 
///
///</para>
///</summary>
public string LocalTime {
    // Same as CurrentTime but from the "localTime" attribute. Its meta, LocalTimeMeta, carries
    // _VersionMeta.Version202c rather than the Version151f that most other metas here carry.
    get {
        return this.localTime;
    }
}


///<summary>
///Mode
///<para>
///Property Info: [min-size=0, max-size=0] 
///
///</para>
///</summary>
public string Mode {
    // Raw "mode" attribute text. ModeMeta lists exactly the three strings of the MODE constants
    // below as allowed values, but loading does not enforce that list, so an unlisted string is
    // stored unchanged.
    get {
        return this.mode;
    }
}

/// <summary>
/// These match ModeMeta's allowed-value array string for string. MODE_STAND_ALONE's value is
/// "stand-alone" with a hyphen, so comparisons must use the constant's value, not a spelling
/// derived from its name.
/// </summary>
public const string MODE_CLUSTER = "cluster";
public const string MODE_STAND_ALONE = "stand-alone";
public const string MODE_UNSPECIFIED = "unspecified";


///<summary>
///Name
///<para>
///Property Info: [min-size=0, max-size=0] 
///
///</para>
///</summary>
public string Name {
    // Raw "name" attribute, read-only through both this property and NameMeta. A Normal write
    // echoes it back and a Dirty write never includes it.
    get {
        return this.name;
    }
}


///<summary>
///TimeZone
///<para>
///Property Info: [min-size=0, max-size=510] 
///The timezone in which Calranex ZALVERO will operate.
///
///</para>
///</summary>
public string TimeZone {
    // Returns whatever was stored last, either from the "timeZone" attribute during LoadFromXml or
    // from the setter below.
    get {
        return this.timeZone;
    }
    // The only writable property on this type. The value is stored without checks, so strings
    // outside the TIME_ZONE constants, strings longer than TimeZoneMeta's 510 limit, and null all
    // pass. The setter ORs bit 0x10 into dirtyMask0 so the next Dirty write includes timeZone.
    // Assigning the value it already holds still sets the bit.
    set {
        this.timeZone = value;
        dirtyMask0 |= FLD_MASK0_TIMEZONE;
    }
}

/// <summary>
/// Each TIME_ZONE value is a Region/City zone name with words separated by spaces, for example
/// "America/New York". Text from elsewhere equals a constant only if it uses this exact spelling
/// and casing.
/// </summary>
public const string TIME_ZONE_AFRICA_ABIDJAN = "Africa/Abidjan";
public const string TIME_ZONE_AFRICA_ACCRA = "Africa/Accra";
public const string TIME_ZONE_AFRICA_ADDIS_ABABA = "Africa/Addis Ababa";
public const string TIME_ZONE_AFRICA_ALGIERS = "Africa/Algiers";
public const string TIME_ZONE_AFRICA_ASMARA = "Africa/Asmara";
public const string TIME_ZONE_AFRICA_BAMAKO = "Africa/Bamako";
public const string TIME_ZONE_AFRICA_BANGUI = "Africa/Bangui";
public const string TIME_ZONE_AFRICA_BANJUL = "Africa/Banjul";
public const string TIME_ZONE_AFRICA_BISSAU = "Africa/Bissau";
public const string TIME_ZONE_AFRICA_BLANTYRE = "Africa/Blantyre";
public const string TIME_ZONE_AFRICA_BRAZZAVILLE = "Africa/Brazzaville";
public const string TIME_ZONE_AFRICA_BUJUMBURA = "Africa/Bujumbura";
public const string TIME_ZONE_AFRICA_CAIRO = "Africa/Cairo";
public const string TIME_ZONE_AFRICA_CASABLANCA = "Africa/Casablanca";
public const string TIME_ZONE_AFRICA_CEUTA = "Africa/Ceuta";
public const string TIME_ZONE_AFRICA_CONAKRY = "Africa/Conakry";
public const string TIME_ZONE_AFRICA_DAKAR = "Africa/Dakar";
public const string TIME_ZONE_AFRICA_DAR__ES_SALAAM = "Africa/Dar es Salaam";
public const string TIME_ZONE_AFRICA_DJIBOUTI = "Africa/Djibouti";
public const string TIME_ZONE_AFRICA_DOUALA = "Africa/Douala";
public const string TIME_ZONE_AFRICA_EL_AAIUN = "Africa/El Aaiun";
public const string TIME_ZONE_AFRICA_FREETOWN = "Africa/Freetown";
public const string TIME_ZONE_AFRICA_GABORONE = "Africa/Gaborone";
public const string TIME_ZONE_AFRICA_HARARE = "Africa/Harare";
public const string TIME_ZONE_AFRICA_JOHANNESBURG = "Africa/Johannesburg";
public const string TIME_ZONE_AFRICA_JUBA = "Africa/Juba";
public const string TIME_ZONE_AFRICA_KAMPALA = "Africa/Kampala";
public const string TIME_ZONE_AFRICA_KHARTOUM = "Africa/Khartoum";
public const string TIME_ZONE_AFRICA_KIGALI = "Africa/Kigali";
public const string TIME_ZONE_AFRICA_KINSHASA = "Africa/Kinshasa";
public const string TIME_ZONE_AFRICA_LAGOS = "Africa/Lagos";
public const string TIME_ZONE_AFRICA_LIBREVILLE = "Africa/Libreville";
public const string TIME_ZONE_AFRICA_LOME = "Africa/Lome";
public const string TIME_ZONE_AFRICA_LUANDA = "Africa/Luanda";
public const string TIME_ZONE_AFRICA_LUBUMBASHI = "Africa/Lubumbashi";
public const string TIME_ZONE_AFRICA_LUSAKA = "Africa/Lusaka";
public const string TIME_ZONE_AFRICA_MALABO = "Africa/Malabo";
public const string TIME_ZONE_AFRICA_MAPUTO = "Africa/Maputo";
public const string TIME_ZONE_AFRICA_MASERU = "Africa/Maseru";
public const string TIME_ZONE_AFRICA_MBABANE = "Africa/Mbabane";
public const string TIME_ZONE_AFRICA_MOGADISHU = "Africa/Mogadishu";
public const string TIME_ZONE_AFRICA_MONROVIA = "Africa/Monrovia";
public const string TIME_ZONE_AFRICA_NAIROBI = "Africa/Nairobi";
public const string TIME_ZONE_AFRICA_NDJAMENA = "Africa/Ndjamena";
public const string TIME_ZONE_AFRICA_NIAMEY = "Africa/Niamey";
public const string TIME_ZONE_AFRICA_NOUAKCHOTT = "Africa/Nouakchott";
public const string TIME_ZONE_AFRICA_OUAGADOUGOU = "Africa/Ouagadougou";
public const string TIME_ZONE_AFRICA_PORTO_NOVO = "Africa/Porto-Novo";
public const string TIME_ZONE_AFRICA_SAO_TOME = "Africa/Sao Tome";
public const string TIME_ZONE_AFRICA_TRIPOLI = "Africa/Tripoli";
public const string TIME_ZONE_AFRICA_TUNIS = "Africa/Tunis";
public const string TIME_ZONE_AFRICA_WINDHOEK = "Africa/Windhoek";
/// <summary>
/// Some America entries have three parts, such as "America/Argentina/Buenos Aires" and
/// "America/North Dakota/New Salem". Code that splits these values on '/' must allow more than one
/// separator.
/// </summary>
public const string TIME_ZONE_AMERICA_ADAK = "America/Adak";
public const string TIME_ZONE_AMERICA_ANCHORAGE = "America/Anchorage";
public const string TIME_ZONE_AMERICA_ANGUILLA = "America/Anguilla";
public const string TIME_ZONE_AMERICA_ANTIGUA = "America/Antigua";
public const string TIME_ZONE_AMERICA_ARAGUAINA = "America/Araguaina";
public const string TIME_ZONE_AMERICA_ARGENTINA_BUENOS_AIRES = "America/Argentina/Buenos Aires";
public const string TIME_ZONE_AMERICA_ARGENTINA_CATAMARCA = "America/Argentina/Catamarca";
public const string TIME_ZONE_AMERICA_ARGENTINA_CORDOBA = "America/Argentina/Cordoba";
public const string TIME_ZONE_AMERICA_ARGENTINA_JUJUY = "America/Argentina/Jujuy";
public const string TIME_ZONE_AMERICA_ARGENTINA_LA_RIOJA = "America/Argentina/La Rioja";
public const string TIME_ZONE_AMERICA_ARGENTINA_MENDOZA = "America/Argentina/Mendoza";
public const string TIME_ZONE_AMERICA_ARGENTINA_RIO_GALLEGOS = "America/Argentina/Rio Gallegos";
public const string TIME_ZONE_AMERICA_ARGENTINA_SALTA = "America/Argentina/Salta";
public const string TIME_ZONE_AMERICA_ARGENTINA_SAN_JUAN = "America/Argentina/San Juan";
public const string TIME_ZONE_AMERICA_ARGENTINA_SAN_LUIS = "America/Argentina/San Luis";
public const string TIME_ZONE_AMERICA_ARGENTINA_TUCUMAN = "America/Argentina/Tucuman";
public const string TIME_ZONE_AMERICA_ARGENTINA_USHUAIA = "America/Argentina/Ushuaia";
public const string TIME_ZONE_AMERICA_ARUBA = "America/Aruba";
public const string TIME_ZONE_AMERICA_ASUNCION = "America/Asuncion";
public const string TIME_ZONE_AMERICA_ATIKOKAN = "America/Atikokan";
public const string TIME_ZONE_AMERICA_BAHIA = "America/Bahia";
public const string TIME_ZONE_AMERICA_BAHIA_BANDERAS = "America/Bahia Banderas";
public const string TIME_ZONE_AMERICA_BARBADOS = "America/Barbados";
public const string TIME_ZONE_AMERICA_BELEM = "America/Belem";
public const string TIME_ZONE_AMERICA_BELIZE = "America/Belize";
public const string TIME_ZONE_AMERICA_BLANC_SABLON = "America/Blanc-Sablon";
public const string TIME_ZONE_AMERICA_BOA_VISTA = "America/Boa Vista";
public const string TIME_ZONE_AMERICA_BOGOTA = "America/Bogota";
public const string TIME_ZONE_AMERICA_BOISE = "America/Boise";
public const string TIME_ZONE_AMERICA_CAMBRIDGE_BAY = "America/Cambridge Bay";
public const string TIME_ZONE_AMERICA_CAMPO_GRANDE = "America/Campo Grande";
public const string TIME_ZONE_AMERICA_CANCUN = "America/Cancun";
public const string TIME_ZONE_AMERICA_CARACAS = "America/Caracas";
public const string TIME_ZONE_AMERICA_CAYENNE = "America/Cayenne";
public const string TIME_ZONE_AMERICA_CAYMAN = "America/Cayman";
public const string TIME_ZONE_AMERICA_CHICAGO = "America/Chicago";
public const string TIME_ZONE_AMERICA_CHIHUAHUA = "America/Chihuahua";
public const string TIME_ZONE_AMERICA_COSTA_RICA = "America/Costa Rica";
public const string TIME_ZONE_AMERICA_CRESTON = "America/Creston";
public const string TIME_ZONE_AMERICA_CUIABA = "America/Cuiaba";
public const string TIME_ZONE_AMERICA_CURACAO = "America/Curacao";
public const string TIME_ZONE_AMERICA_DANMARKSHAVN = "America/Danmarkshavn";
public const string TIME_ZONE_AMERICA_DAWSON = "America/Dawson";
public const string TIME_ZONE_AMERICA_DAWSON_CREEK = "America/Dawson Creek";
public const string TIME_ZONE_AMERICA_DENVER = "America/Denver";
public const string TIME_ZONE_AMERICA_DETROIT = "America/Detroit";
public const string TIME_ZONE_AMERICA_DOMINICA = "America/Dominica";
public const string TIME_ZONE_AMERICA_EDMONTON = "America/Edmonton";
public const string TIME_ZONE_AMERICA_EIRUNEPE = "America/Eirunepe";
public const string TIME_ZONE_AMERICA_EL_SALVADOR = "America/El Salvador";
public const string TIME_ZONE_AMERICA_FORTALEZA = "America/Fortaleza";
public const string TIME_ZONE_AMERICA_GLACE_BAY = "America/Glace Bay";
public const string TIME_ZONE_AMERICA_GODTHAB = "America/Godthab";
public const string TIME_ZONE_AMERICA_GOOSE_BAY = "America/Goose Bay";
public const string TIME_ZONE_AMERICA_GRAND_TURK = "America/Grand Turk";
public const string TIME_ZONE_AMERICA_GRENADA = "America/Grenada";
public const string TIME_ZONE_AMERICA_GUADELOUPE = "America/Guadeloupe";
public const string TIME_ZONE_AMERICA_GUATEMALA = "America/Guatemala";
public const string TIME_ZONE_AMERICA_GUAYAQUIL = "America/Guayaquil";
public const string TIME_ZONE_AMERICA_GUYANA = "America/Guyana";
public const string TIME_ZONE_AMERICA_HALIFAX = "America/Halifax";
public const string TIME_ZONE_AMERICA_HAVANA = "America/Havana";
public const string TIME_ZONE_AMERICA_HERMOSILLO = "America/Hermosillo";
public const string TIME_ZONE_AMERICA_INDIANA_INDIANAPOLIS = "America/Indiana/Indianapolis";
public const string TIME_ZONE_AMERICA_INDIANA_KNOX = "America/Indiana/Knox";
public const string TIME_ZONE_AMERICA_INDIANA_MARENGO = "America/Indiana/Marengo";
public const string TIME_ZONE_AMERICA_INDIANA_PETERSBURG = "America/Indiana/Petersburg";
public const string TIME_ZONE_AMERICA_INDIANA_TELL_CITY = "America/Indiana/Tell City";
public const string TIME_ZONE_AMERICA_INDIANA_VEVAY = "America/Indiana/Vevay";
public const string TIME_ZONE_AMERICA_INDIANA_VINCENNES = "America/Indiana/Vincennes";
public const string TIME_ZONE_AMERICA_INDIANA_WINAMAC = "America/Indiana/Winamac";
public const string TIME_ZONE_AMERICA_INUVIK = "America/Inuvik";
public const string TIME_ZONE_AMERICA_IQALUIT = "America/Iqaluit";
public const string TIME_ZONE_AMERICA_JAMAICA = "America/Jamaica";
public const string TIME_ZONE_AMERICA_JUNEAU = "America/Juneau";
public const string TIME_ZONE_AMERICA_KENTUCKY_LOUISVILLE = "America/Kentucky/Louisville";
public const string TIME_ZONE_AMERICA_KENTUCKY_MONTICELLO = "America/Kentucky/Monticello";
public const string TIME_ZONE_AMERICA_KRALENDIJK = "America/Kralendijk";
public const string TIME_ZONE_AMERICA_LA_PAZ = "America/La Paz";
public const string TIME_ZONE_AMERICA_LIMA = "America/Lima";
public const string TIME_ZONE_AMERICA_LOS_ANGELES = "America/Los Angeles";
public const string TIME_ZONE_AMERICA_LOWER_PRINCES = "America/Lower Princes";
public const string TIME_ZONE_AMERICA_MACEIO = "America/Maceio";
public const string TIME_ZONE_AMERICA_MANAGUA = "America/Managua";
public const string TIME_ZONE_AMERICA_MANAUS = "America/Manaus";
public const string TIME_ZONE_AMERICA_MARIGOT = "America/Marigot";
public const string TIME_ZONE_AMERICA_MARTINIQUE = "America/Martinique";
public const string TIME_ZONE_AMERICA_MATAMOROS = "America/Matamoros";
public const string TIME_ZONE_AMERICA_MAZATLAN = "America/Mazatlan";
public const string TIME_ZONE_AMERICA_MENOMINEE = "America/Menominee";
public const string TIME_ZONE_AMERICA_MERIDA = "America/Merida";
public const string TIME_ZONE_AMERICA_METLAKATLA = "America/Metlakatla";
public const string TIME_ZONE_AMERICA_MEXICO_CITY = "America/Mexico City";
public const string TIME_ZONE_AMERICA_MIQUELON = "America/Miquelon";
public const string TIME_ZONE_AMERICA_MONCTON = "America/Moncton";
public const string TIME_ZONE_AMERICA_MONTERREY = "America/Monterrey";
public const string TIME_ZONE_AMERICA_MONTEVIDEO = "America/Montevideo";
public const string TIME_ZONE_AMERICA_MONTREAL = "America/Montreal";
public const string TIME_ZONE_AMERICA_MONTSERRAT = "America/Montserrat";
public const string TIME_ZONE_AMERICA_NASSAU = "America/Nassau";
public const string TIME_ZONE_AMERICA_NEW_YORK = "America/New York";
public const string TIME_ZONE_AMERICA_NIPIGON = "America/Nipigon";
public const string TIME_ZONE_AMERICA_NOME = "America/Nome";
public const string TIME_ZONE_AMERICA_NORONHA = "America/Noronha";
public const string TIME_ZONE_AMERICA_NORTH_DAKOTA_BEULAH = "America/North Dakota/Beulah";
public const string TIME_ZONE_AMERICA_NORTH_DAKOTA_CENTER = "America/North Dakota/Center";
public const string TIME_ZONE_AMERICA_NORTH_DAKOTA_NEW_SALEM = "America/North Dakota/New Salem";
public const string TIME_ZONE_AMERICA_OJINAGA = "America/Ojinaga";
public const string TIME_ZONE_AMERICA_PANAMA = "America/Panama";
public const string TIME_ZONE_AMERICA_PANGNIRTUNG = "America/Pangnirtung";
public const string TIME_ZONE_AMERICA_PARAMARIBO = "America/Paramaribo";
public const string TIME_ZONE_AMERICA_PHOENIX = "America/Phoenix";
public const string TIME_ZONE_AMERICA_PORT__OF_SPAIN = "America/Port of Spain";
public const string TIME_ZONE_AMERICA_PORT_AU_PRINCE = "America/Port-au-Prince";
public const string TIME_ZONE_AMERICA_PORTO_VELHO = "America/Porto Velho";
public const string TIME_ZONE_AMERICA_PUERTO_RICO = "America/Puerto Rico";
public const string TIME_ZONE_AMERICA_RAINY_RIVER = "America/Rainy River";
public const string TIME_ZONE_AMERICA_RANKIN_INLET = "America/Rankin Inlet";
public const string TIME_ZONE_AMERICA_RECIFE = "America/Recife";
public const string TIME_ZONE_AMERICA_REGINA = "America/Regina";
public const string TIME_ZONE_AMERICA_RESOLUTE = "America/Resolute";
public const string TIME_ZONE_AMERICA_RIO_BRANCO = "America/Rio Branco";
public const string TIME_ZONE_AMERICA_SANTA_ISABEL = "America/Santa Isabel";
public const string TIME_ZONE_AMERICA_SANTAREM = "America/Santarem";
public const string TIME_ZONE_AMERICA_SANTIAGO = "America/Santiago";
public const string TIME_ZONE_AMERICA_SANTO_DOMINGO = "America/Santo Domingo";
public const string TIME_ZONE_AMERICA_SAO_PAULO = "America/Sao Paulo";
public const string TIME_ZONE_AMERICA_SCORESBYSUND = "America/Scoresbysund";
public const string TIME_ZONE_AMERICA_SHIPROCK = "America/Shiprock";
public const string TIME_ZONE_AMERICA_SITKA = "America/Sitka";
public const string TIME_ZONE_AMERICA_ST_BARTHELEMY = "America/St Barthelemy";
public const string TIME_ZONE_AMERICA_ST_JOHNS = "America/St Johns";
public const string TIME_ZONE_AMERICA_ST_KITTS = "America/St Kitts";
public const string TIME_ZONE_AMERICA_ST_LUCIA = "America/St Lucia";
public const string TIME_ZONE_AMERICA_ST_THOMAS = "America/St Thomas";
public const string TIME_ZONE_AMERICA_ST_VINCENT = "America/St Vincent";
public const string TIME_ZONE_AMERICA_SWIFT_CURRENT = "America/Swift Current";
public const string TIME_ZONE_AMERICA_TEGUCIGALPA = "America/Tegucigalpa";
public const string TIME_ZONE_AMERICA_THULE = "America/Thule";
public const string TIME_ZONE_AMERICA_THUNDER_BAY = "America/Thunder Bay";
public const string TIME_ZONE_AMERICA_TIJUANA = "America/Tijuana";
public const string TIME_ZONE_AMERICA_TORONTO = "America/Toronto";
public const string TIME_ZONE_AMERICA_TORTOLA = "America/Tortola";
public const string TIME_ZONE_AMERICA_VANCOUVER = "America/Vancouver";
public const string TIME_ZONE_AMERICA_WHITEHORSE = "America/Whitehorse";
public const string TIME_ZONE_AMERICA_WINNIPEG = "America/Winnipeg";
public const string TIME_ZONE_AMERICA_YAKUTAT = "America/Yakutat";
public const string TIME_ZONE_AMERICA_YELLOWKNIFE = "America/Yellowknife";
public const string TIME_ZONE_ANTARCTICA_CASEY = "Antarctica/Casey";
public const string TIME_ZONE_ANTARCTICA_DAVIS = "Antarctica/Davis";
public const string TIME_ZONE_ANTARCTICA_DUMONT_DURVILLE = "Antarctica/DumontDUrville";
public const string TIME_ZONE_ANTARCTICA_MACQUARIE = "Antarctica/Macquarie";
public const string TIME_ZONE_ANTARCTICA_MAWSON = "Antarctica/Mawson";
public const string TIME_ZONE_ANTARCTICA_MC_MURDO = "Antarctica/McMurdo";
public const string TIME_ZONE_ANTARCTICA_PALMER = "Antarctica/Palmer";
public const string TIME_ZONE_ANTARCTICA_ROTHERA = "Antarctica/Rothera";
public const string TIME_ZONE_ANTARCTICA_SOUTH_POLE = "Antarctica/South Pole";
public const string TIME_ZONE_ANTARCTICA_SYOWA = "Antarctica/Syowa";
public const string TIME_ZONE_ANTARCTICA_TROLL = "Antarctica/Troll";
public const string TIME_ZONE_ANTARCTICA_VOSTOK = "Antarctica/Vostok";
public const string TIME_ZONE_ARCTIC_LONGYEARBYEN = "Arctic/Longyearbyen";
public const string TIME_ZONE_ASIA_ADEN = "Asia/Aden";
public const string TIME_ZONE_ASIA_ALMATY = "Asia/Almaty";
public const string TIME_ZONE_ASIA_AMMAN = "Asia/Amman";
public const string TIME_ZONE_ASIA_ANADYR = "Asia/Anadyr";
public const string TIME_ZONE_ASIA_AQTAU = "Asia/Aqtau";
public const string TIME_ZONE_ASIA_AQTOBE = "Asia/Aqtobe";
public const string TIME_ZONE_ASIA_ASHGABAT = "Asia/Ashgabat";
public const string TIME_ZONE_ASIA_BAGHDAD = "Asia/Baghdad";
public const string TIME_ZONE_ASIA_BAHRAIN = "Asia/Bahrain";
public const string TIME_ZONE_ASIA_BAKU = "Asia/Baku";
public const string TIME_ZONE_ASIA_BANGKOK = "Asia/Bangkok";
public const string TIME_ZONE_ASIA_BEIRUT = "Asia/Beirut";
public const string TIME_ZONE_ASIA_BISHKEK = "Asia/Bishkek";
public const string TIME_ZONE_ASIA_BRUNEI = "Asia/Brunei";
public const string TIME_ZONE_ASIA_CHOIBALSAN = "Asia/Choibalsan";
public const string TIME_ZONE_ASIA_CHONGQING = "Asia/Chongqing";
public const string TIME_ZONE_ASIA_COLOMBO = "Asia/Colombo";
public const string TIME_ZONE_ASIA_DAMASCUS = "Asia/Damascus";
public const string TIME_ZONE_ASIA_DHAKA = "Asia/Dhaka";
public const string TIME_ZONE_ASIA_DILI = "Asia/Dili";
public const string TIME_ZONE_ASIA_DUBAI = "Asia/Dubai";
public const string TIME_ZONE_ASIA_DUSHANBE = "Asia/Dushanbe";
public const string TIME_ZONE_ASIA_GAZA = "Asia/Gaza";
public const string TIME_ZONE_ASIA_HARBIN = "Asia/Harbin";
public const string TIME_ZONE_ASIA_HEBRON = "Asia/Hebron";
public const string TIME_ZONE_ASIA_HO_CHI_MINH = "Asia/Ho Chi Minh";
public const string TIME_ZONE_ASIA_HONG_KONG = "Asia/Hong Kong";
public const string TIME_ZONE_ASIA_HOVD = "Asia/Hovd";
public const string TIME_ZONE_ASIA_IRKUTSK = "Asia/Irkutsk";
public const string TIME_ZONE_ASIA_JAKARTA = "Asia/Jakarta";
public const string TIME_ZONE_ASIA_JAYAPURA = "Asia/Jayapura";
public const string TIME_ZONE_ASIA_JERUSALEM = "Asia/Jerusalem";
public const string TIME_ZONE_ASIA_KABUL = "Asia/Kabul";
public const string TIME_ZONE_ASIA_KAMCHATKA = "Asia/Kamchatka";
public const string TIME_ZONE_ASIA_KARACHI = "Asia/Karachi";
public const string TIME_ZONE_ASIA_KASHGAR = "Asia/Kashgar";
public const string TIME_ZONE_ASIA_KATHMANDU = "Asia/Kathmandu";
public const string TIME_ZONE_ASIA_KHANDYGA = "Asia/Khandyga";
public const string TIME_ZONE_ASIA_KOLKATA = "Asia/Kolkata";
public const string TIME_ZONE_ASIA_KRASNOYARSK = "Asia/Krasnoyarsk";
public const string TIME_ZONE_ASIA_KUALA_LUMPUR = "Asia/Kuala Lumpur";
public const string TIME_ZONE_ASIA_KUCHING = "Asia/Kuching";
public const string TIME_ZONE_ASIA_KUWAIT = "Asia/Kuwait";
public const string TIME_ZONE_ASIA_MACAU = "Asia/Macau";
public const string TIME_ZONE_ASIA_MAGADAN = "Asia/Magadan";
public const string TIME_ZONE_ASIA_MAKASSAR = "Asia/Makassar";
public const string TIME_ZONE_ASIA_MANILA = "Asia/Manila";
public const string TIME_ZONE_ASIA_MUSCAT = "Asia/Muscat";
public const string TIME_ZONE_ASIA_NICOSIA = "Asia/Nicosia";
public const string TIME_ZONE_ASIA_NOVOKUZNETSK = "Asia/Novokuznetsk";
public const string TIME_ZONE_ASIA_NOVOSIBIRSK = "Asia/Novosibirsk";
public const string TIME_ZONE_ASIA_OMSK = "Asia/Omsk";
public const string TIME_ZONE_ASIA_ORAL = "Asia/Oral";
public const string TIME_ZONE_ASIA_PHNOM_PENH = "Asia/Phnom Penh";
public const string TIME_ZONE_ASIA_PONTIANAK = "Asia/Pontianak";
public const string TIME_ZONE_ASIA_PYONGYANG = "Asia/Pyongyang";
public const string TIME_ZONE_ASIA_QATAR = "Asia/Qatar";
public const string TIME_ZONE_ASIA_QYZYLORDA = "Asia/Qyzylorda";
public const string TIME_ZONE_ASIA_RANGOON = "Asia/Rangoon";
public const string TIME_ZONE_ASIA_RIYADH = "Asia/Riyadh";
public const string TIME_ZONE_ASIA_SAKHALIN = "Asia/Sakhalin";
public const string TIME_ZONE_ASIA_SAMARKAND = "Asia/Samarkand";
public const string TIME_ZONE_ASIA_SEOUL = "Asia/Seoul";
public const string TIME_ZONE_ASIA_SHANGHAI = "Asia/Shanghai";
public const string TIME_ZONE_ASIA_SINGAPORE = "Asia/Singapore";
public const string TIME_ZONE_ASIA_TAIPEI = "Asia/Taipei";
public const string TIME_ZONE_ASIA_TASHKENT = "Asia/Tashkent";
public const string TIME_ZONE_ASIA_TBILISI = "Asia/Tbilisi";
public const string TIME_ZONE_ASIA_TEHRAN = "Asia/Tehran";
public const string TIME_ZONE_ASIA_THIMPHU = "Asia/Thimphu";
public const string TIME_ZONE_ASIA_TOKYO = "Asia/Tokyo";
public const string TIME_ZONE_ASIA_ULAANBAATAR = "Asia/Ulaanbaatar";
public const string TIME_ZONE_ASIA_URUMQI = "Asia/Urumqi";
public const string TIME_ZONE_ASIA_UST_NERA = "Asia/Ust-Nera";
public const string TIME_ZONE_ASIA_VIENTIANE = "Asia/Vientiane";
public const string TIME_ZONE_ASIA_VLADIVOSTOK = "Asia/Vladivostok";
public const string TIME_ZONE_ASIA_YAKUTSK = "Asia/Yakutsk";
public const string TIME_ZONE_ASIA_YEKATERINBURG = "Asia/Yekaterinburg";
public const string TIME_ZONE_ASIA_YEREVAN = "Asia/Yerevan";
public const string TIME_ZONE_ATLANTIC_AZORES = "Atlantic/Azores";
public const string TIME_ZONE_ATLANTIC_BERMUDA = "Atlantic/Bermuda";
public const string TIME_ZONE_ATLANTIC_CANARY = "Atlantic/Canary";
public const string TIME_ZONE_ATLANTIC_CAPE_VERDE = "Atlantic/Cape Verde";
public const string TIME_ZONE_ATLANTIC_FAROE = "Atlantic/Faroe";
public const string TIME_ZONE_ATLANTIC_MADEIRA = "Atlantic/Madeira";
public const string TIME_ZONE_ATLANTIC_REYKJAVIK = "Atlantic/Reykjavik";
public const string TIME_ZONE_ATLANTIC_SOUTH_GEORGIA = "Atlantic/South Georgia";
public const string TIME_ZONE_ATLANTIC_ST_HELENA = "Atlantic/St Helena";
public const string TIME_ZONE_ATLANTIC_STANLEY = "Atlantic/Stanley";
public const string TIME_ZONE_AUSTRALIA_ADELAIDE = "Australia/Adelaide";
public const string TIME_ZONE_AUSTRALIA_BRISBANE = "Australia/Brisbane";
public const string TIME_ZONE_AUSTRALIA_BROKEN_HILL = "Australia/Broken Hill";
public const string TIME_ZONE_AUSTRALIA_CURRIE = "Australia/Currie";
public const string TIME_ZONE_AUSTRALIA_DARWIN = "Australia/Darwin";
public const string TIME_ZONE_AUSTRALIA_EUCLA = "Australia/Eucla";
public const string TIME_ZONE_AUSTRALIA_HOBART = "Australia/Hobart";
public const string TIME_ZONE_AUSTRALIA_LINDEMAN = "Australia/Lindeman";
public const string TIME_ZONE_AUSTRALIA_LORD_HOWE = "Australia/Lord Howe";
public const string TIME_ZONE_AUSTRALIA_MELBOURNE = "Australia/Melbourne";
public const string TIME_ZONE_AUSTRALIA_PERTH = "Australia/Perth";
public const string TIME_ZONE_AUSTRALIA_SYDNEY = "Australia/Sydney";
public const string TIME_ZONE_EUROPE_AMSTERDAM = "Europe/Amsterdam";
public const string TIME_ZONE_EUROPE_ANDORRA = "Europe/Andorra";
public const string TIME_ZONE_EUROPE_ATHENS = "Europe/Athens";
public const string TIME_ZONE_EUROPE_BELGRADE = "Europe/Belgrade";
public const string TIME_ZONE_EUROPE_BERLIN = "Europe/Berlin";
public const string TIME_ZONE_EUROPE_BRATISLAVA = "Europe/Bratislava";
public const string TIME_ZONE_EUROPE_BRUSSELS = "Europe/Brussels";
public const string TIME_ZONE_EUROPE_BUCHAREST = "Europe/Bucharest";
public const string TIME_ZONE_EUROPE_BUDAPEST = "Europe/Budapest";
public const string TIME_ZONE_EUROPE_BUSINGEN = "Europe/Busingen";
public const string TIME_ZONE_EUROPE_CHISINAU = "Europe/Chisinau";
public const string TIME_ZONE_EUROPE_COPENHAGEN = "Europe/Copenhagen";
public const string TIME_ZONE_EUROPE_DUBLIN = "Europe/Dublin";
public const string TIME_ZONE_EUROPE_GIBRALTAR = "Europe/Gibraltar";
public const string TIME_ZONE_EUROPE_GUERNSEY = "Europe/Guernsey";
public const string TIME_ZONE_EUROPE_HELSINKI = "Europe/Helsinki";
public const string TIME_ZONE_EUROPE_ISLE__OF_MAN = "Europe/Isle of Man";
public const string TIME_ZONE_EUROPE_ISTANBUL = "Europe/Istanbul";
public const string TIME_ZONE_EUROPE_JERSEY = "Europe/Jersey";
public const string TIME_ZONE_EUROPE_KALININGRAD = "Europe/Kaliningrad";
public const string TIME_ZONE_EUROPE_KIEV = "Europe/Kiev";
public const string TIME_ZONE_EUROPE_LISBON = "Europe/Lisbon";
public const string TIME_ZONE_EUROPE_LJUBLJANA = "Europe/Ljubljana";
public const string TIME_ZONE_EUROPE_LONDON = "Europe/London";
public const string TIME_ZONE_EUROPE_LUXEMBOURG = "Europe/Luxembourg";
public const string TIME_ZONE_EUROPE_MADRID = "Europe/Madrid";
public const string TIME_ZONE_EUROPE_MALTA = "Europe/Malta";
public const string TIME_ZONE_EUROPE_MARIEHAMN = "Europe/Mariehamn";
public const string TIME_ZONE_EUROPE_MINSK = "Europe/Minsk";
public const string TIME_ZONE_EUROPE_MONACO = "Europe/Monaco";
public const string TIME_ZONE_EUROPE_MOSCOW = "Europe/Moscow";
public const string TIME_ZONE_EUROPE_OSLO = "Europe/Oslo";
public const string TIME_ZONE_EUROPE_PARIS = "Europe/Paris";
public const string TIME_ZONE_EUROPE_PODGORICA = "Europe/Podgorica";
public const string TIME_ZONE_EUROPE_PRAGUE = "Europe/Prague";
public const string TIME_ZONE_EUROPE_RIGA = "Europe/Riga";
public const string TIME_ZONE_EUROPE_ROME = "Europe/Rome";
public const string TIME_ZONE_EUROPE_SAMARA = "Europe/Samara";
public const string TIME_ZONE_EUROPE_SAN_MARINO = "Europe/San Marino";
public const string TIME_ZONE_EUROPE_SARAJEVO = "Europe/Sarajevo";
public const string TIME_ZONE_EUROPE_SIMFEROPOL = "Europe/Simferopol";
public const string TIME_ZONE_EUROPE_SKOPJE = "Europe/Skopje";
public const string TIME_ZONE_EUROPE_SOFIA = "Europe/Sofia";
public const string TIME_ZONE_EUROPE_STOCKHOLM = "Europe/Stockholm";
public const string TIME_ZONE_EUROPE_TALLINN = "Europe/Tallinn";
public const string TIME_ZONE_EUROPE_TIRANE = "Europe/Tirane";
public const string TIME_ZONE_EUROPE_UZHGOROD = "Europe/Uzhgorod";
public const string TIME_ZONE_EUROPE_VADUZ = "Europe/Vaduz";
public const string TIME_ZONE_EUROPE_VATICAN = "Europe/Vatican";
public const string TIME_ZONE_EUROPE_VIENNA = "Europe/Vienna";
public const string TIME_ZONE_EUROPE_VILNIUS = "Europe/Vilnius";
public const string TIME_ZONE_EUROPE_VOLGOGRAD = "Europe/Volgograd";
public const string TIME_ZONE_EUROPE_WARSAW = "Europe/Warsaw";
public const string TIME_ZONE_EUROPE_ZAGREB = "Europe/Zagreb";
public const string TIME_ZONE_EUROPE_ZAPOROZHYE = "Europe/Zaporozhye";
public const string TIME_ZONE_EUROPE_ZURICH = "Europe/Zurich";
public const string TIME_ZONE_INDIAN_ANTANANARIVO = "Indian/Antananarivo";
public const string TIME_ZONE_INDIAN_CHAGOS = "Indian/Chagos";
public const string TIME_ZONE_INDIAN_CHRISTMAS = "Indian/Christmas";
public const string TIME_ZONE_INDIAN_COCOS = "Indian/Cocos";
public const string TIME_ZONE_INDIAN_COMORO = "Indian/Comoro";
public const string TIME_ZONE_INDIAN_KERGUELEN = "Indian/Kerguelen";
public const string TIME_ZONE_INDIAN_MAHE = "Indian/Mahe";
public const string TIME_ZONE_INDIAN_MALDIVES = "Indian/Maldives";
public const string TIME_ZONE_INDIAN_MAURITIUS = "Indian/Mauritius";
public const string TIME_ZONE_INDIAN_MAYOTTE = "Indian/Mayotte";
public const string TIME_ZONE_INDIAN_REUNION = "Indian/Reunion";
public const string TIME_ZONE_PACIFIC_APIA = "Pacific/Apia";
public const string TIME_ZONE_PACIFIC_AUCKLAND = "Pacific/Auckland";
public const string TIME_ZONE_PACIFIC_CHATHAM = "Pacific/Chatham";
public const string TIME_ZONE_PACIFIC_CHUUK = "Pacific/Chuuk";
public const string TIME_ZONE_PACIFIC_EASTER = "Pacific/Easter";
public const string TIME_ZONE_PACIFIC_EFATE = "Pacific/Efate";
public const string TIME_ZONE_PACIFIC_ENDERBURY = "Pacific/Enderbury";
public const string TIME_ZONE_PACIFIC_FAKAOFO = "Pacific/Fakaofo";
public const string TIME_ZONE_PACIFIC_FIJI = "Pacific/Fiji";
public const string TIME_ZONE_PACIFIC_FUNAFUTI = "Pacific/Funafuti";
public const string TIME_ZONE_PACIFIC_GALAPAGOS = "Pacific/Galapagos";
public const string TIME_ZONE_PACIFIC_GAMBIER = "Pacific/Gambier";
public const string TIME_ZONE_PACIFIC_GUADALCANAL = "Pacific/Guadalcanal";
public const string TIME_ZONE_PACIFIC_GUAM = "Pacific/Guam";
public const string TIME_ZONE_PACIFIC_HONOLULU = "Pacific/Honolulu";
public const string TIME_ZONE_PACIFIC_JOHNSTON = "Pacific/Johnston";
public const string TIME_ZONE_PACIFIC_KIRITIMATI = "Pacific/Kiritimati";
public const string TIME_ZONE_PACIFIC_KOSRAE = "Pacific/Kosrae";
public const string TIME_ZONE_PACIFIC_KWAJALEIN = "Pacific/Kwajalein";
public const string TIME_ZONE_PACIFIC_MAJURO = "Pacific/Majuro";
public const string TIME_ZONE_PACIFIC_MARQUESAS = "Pacific/Marquesas";
public const string TIME_ZONE_PACIFIC_MIDWAY = "Pacific/Midway";
public const string TIME_ZONE_PACIFIC_NAURU = "Pacific/Nauru";
public const string TIME_ZONE_PACIFIC_NIUE = "Pacific/Niue";
public const string TIME_ZONE_PACIFIC_NORFOLK = "Pacific/Norfolk";
public const string TIME_ZONE_PACIFIC_NOUMEA = "Pacific/Noumea";
public const string TIME_ZONE_PACIFIC_PAGO_PAGO = "Pacific/Pago Pago";
public const string TIME_ZONE_PACIFIC_PALAU = "Pacific/Palau";
public const string TIME_ZONE_PACIFIC_PITCAIRN = "Pacific/Pitcairn";
public const string TIME_ZONE_PACIFIC_POHNPEI = "Pacific/Pohnpei";
public const string TIME_ZONE_PACIFIC_PORT_MORESBY = "Pacific/Port Moresby";
public const string TIME_ZONE_PACIFIC_RAROTONGA = "Pacific/Rarotonga";
public const string TIME_ZONE_PACIFIC_SAIPAN = "Pacific/Saipan";
public const string TIME_ZONE_PACIFIC_TAHITI = "Pacific/Tahiti";
public const string TIME_ZONE_PACIFIC_TARAWA = "Pacific/Tarawa";
public const string TIME_ZONE_PACIFIC_TONGATAPU = "Pacific/Tongatapu";
public const string TIME_ZONE_PACIFIC_WAKE = "Pacific/Wake";
public const string TIME_ZONE_PACIFIC_WALLIS = "Pacific/Wallis";
/// <summary>
/// UTC is the only value in the list with no region prefix and no slash, so parsing that expects
/// the Region/City shape must treat it separately.
/// </summary>
public const string TIME_ZONE_UTC = "UTC";
/// <summary>
/// Ties the C# name "Address" to the XML attribute "address" and marks it ReadOnly with a 0–256
/// size range. The regular expression repeats an octet group four times with escaped dots between.
/// Each group accepts 250–255, 200–249, or 0–199 written with an optional leading 0 or 1 plus one
/// or two digits. How the pattern is applied is left to whoever consumes UcsPropertyMeta.
/// </summary>
public static readonly UcsPropertyMeta AddressMeta = new UcsPropertyMeta("Address", "address", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"}); 
/// <summary>
/// Passes null for both size bounds and the pattern, unlike AddressMeta, so no length limits or
/// format are recorded for currentTime.
/// </summary>
public static readonly UcsPropertyMeta CurrentTimeMeta = new UcsPropertyMeta("CurrentTime", "currentTime", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
/// <summary>
/// DnMeta and RnMeta are ReadWrite with a 0–255 size range. They describe the inherited dn and rn
/// fields, which LoadFromXml fills and WriteXml emits under bits 0x1 and 0x2.
/// </summary>
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
/// <summary>
/// Differs from CurrentTimeMeta only in its names and its _VersionMeta.Version202c entry.
/// </summary>
public static readonly UcsPropertyMeta LocalTimeMeta = new UcsPropertyMeta("LocalTime", "localTime", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
/// <summary>
/// Its allowed-value array holds the same three strings as the MODE constants, in the same order.
/// </summary>
public static readonly UcsPropertyMeta ModeMeta = new UcsPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cluster", "stand-alone", "unspecified"}, new string[] {"0-4294967295"}); 
public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}); 
/// <summary>
/// Same access and range as DnMeta. The fixed rn that MakeRn returns, "sys", is three characters
/// and falls inside that range.
/// </summary>
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"}); 
/// <summary>
/// Lists "created", "deleted", "modified" and "removed" along with an empty entry. The inherited
/// status field is filled from the "status" attribute and written in Dirty mode only when bit 0x4
/// is set.
/// </summary>
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"}); 
/// <summary>
/// ReadWrite with a 0–510 size range. It repeats the zone strings as literals rather than referring
/// to the TIME_ZONE constants, so adding or renaming a zone means editing both places. Like
/// LocalTimeMeta, it carries Version202c.
/// </summary>
public static readonly UcsPropertyMeta TimeZoneMeta = new UcsPropertyMeta("TimeZone", "timeZone", typeof(string), _VersionMeta.Version202c, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"Africa/Abidjan", "Africa/Accra", "Africa/Addis Ababa", "Africa/Algiers", "Africa/Asmara", "Africa/Bamako", "Africa/Bangui", "Africa/Banjul", "Africa/Bissau", "Africa/Blantyre", "Africa/Brazzaville", "Africa/Bujumbura", "Africa/Cairo", "Africa/Casablanca", "Africa/Ceuta", "Africa/Conakry", "Africa/Dakar", "Africa/Dar es Salaam", "Africa/Djibouti", "Africa/Douala", "Africa/El Aaiun", "Africa/Freetown", "Africa/Gaborone", "Africa/Harare", "Africa/Johannesburg", "Africa/Juba", "Africa/Kampala", "Africa/Khartoum", "Africa/Kigali", "Africa/Kinshasa", "Africa/Lagos", "Africa/Libreville", "Africa/Lome", "Africa/Luanda", "Africa/Lubumbashi", "Africa/Lusaka", "Africa/Malabo", "Africa/Maputo", "Africa/Maseru", "Africa/Mbabane", "Africa/Mogadishu", "Africa/Monrovia", "Africa/Nairobi", "Africa/Ndjamena", "Africa/Niamey", "Africa/Nouakchott", "Africa/Ouagadougou", "Africa/Porto-Novo", "Africa/Sao Tome", "Africa/Tripoli", "Africa/Tunis", "Africa/Windhoek", "America/Adak", "America/Anchorage", "America/Anguilla", "America/Antigua", "America/Araguaina", "America/Argentina/Buenos Aires", "America/Argentina/Catamarca", "America/Argentina/Cordoba", "America/Argentina/Jujuy", "America/Argentina/La Rioja", "America/Argentina/Mendoza", "America/Argentina/Rio Gallegos", "America/Argentina/Salta", "America/Argentina/San Juan", "America/Argentina/San Luis", "America/Argentina/Tucuman", "America/Argentina/Ushuaia", "America/Aruba", "America/Asuncion", "America/Atikokan", "America/Bahia", "America/Bahia Banderas", "America/Barbados", "America/Belem", "America/Belize", "America/Blanc-Sablon", "America/Boa Vista", "America/Bogota", "America/Boise", "America/Cambridge Bay", "America/Campo Grande", "America/Cancun", "America/Caracas", "America/Cayenne", "America/Cayman", "America/Chicago", "America/Chihuahua", "America/Costa Rica", "America/Creston", "America/Cuiaba", "America/Curacao", "America/Danmarkshavn", "America/Dawson", "America/Dawson Creek", "America/Denver", "America/Detroit", "America/Dominica", "America/Edmonton", "America/Eirunepe", "America/El Salvador", "America/Fortaleza", "America/Glace Bay", "America/Godthab", "America/Goose Bay", "America/Grand Turk", "America/Grenada", "America/Guadeloupe", "America/Guatemala", "America/Guayaquil", "America/Guyana", "America/Halifax", "America/Havana", "America/Hermosillo", "America/Indiana/Indianapolis", "America/Indiana/Knox", "America/Indiana/Marengo", "America/Indiana/Petersburg", "America/Indiana/Tell City", "America/Indiana/Vevay", "America/Indiana/Vincennes", "America/Indiana/Winamac", "America/Inuvik", "America/Iqaluit", "America/Jamaica", "America/Juneau", "America/Kentucky/Louisville", "America/Kentucky/Monticello", "America/Kralendijk", "America/La Paz", "America/Lima", "America/Los Angeles", "America/Lower Princes", "America/Maceio", "America/Managua", "America/Manaus", "America/Marigot", "America/Martinique", "America/Matamoros", "America/Mazatlan", "America/Menominee", "America/Merida", "America/Metlakatla", "America/Mexico City", "America/Miquelon", "America/Moncton", "America/Monterrey", "America/Montevideo", "America/Montreal", "America/Montserrat", "America/Nassau", "America/New York", "America/Nipigon", "America/Nome", "America/Noronha", "America/North Dakota/Beulah", "America/North Dakota/Center", "America/North Dakota/New Salem", "America/Ojinaga", "America/Panama", "America/Pangnirtung", "America/Paramaribo", "America/Phoenix", "America/Port of Spain", "America/Port-au-Prince", "America/Porto Velho", "America/Puerto Rico", "America/Rainy River", "America/Rankin Inlet", "America/Recife", "America/Regina", "America/Resolute", "America/Rio Branco", "America/Santa Isabel", "America/Santarem", "America/Santiago", "America/Santo Domingo", "America/Sao Paulo", "America/Scoresbysund", "America/Shiprock", "America/Sitka", "America/St Barthelemy", "America/St Johns", "America/St Kitts", "America/St Lucia", "America/St Thomas", "America/St Vincent", "America/Swift Current", "America/Tegucigalpa", "America/Thule", "America/Thunder Bay", "America/Tijuana", "America/Toronto", "America/Tortola", "America/Vancouver", "America/Whitehorse", "America/Winnipeg", "America/Yakutat", "America/Yellowknife", "Antarctica/Casey", "Antarctica/Davis", "Antarctica/DumontDUrville", "Antarctica/Macquarie", "Antarctica/Mawson", "Antarctica/McMurdo", "Antarctica/Palmer", "Antarctica/Rothera", "Antarctica/South Pole", "Antarctica/Syowa", "Antarctica/Troll", "Antarctica/Vostok", "Arctic/Longyearbyen", "Asia/Aden", "Asia/Almaty", "Asia/Amman", "Asia/Anadyr", "Asia/Aqtau", "Asia/Aqtobe", "Asia/Ashgabat", "Asia/Baghdad", "Asia/Bahrain", "Asia/Baku", "Asia/Bangkok", "Asia/Beirut", "Asia/Bishkek", "Asia/Brunei", "Asia/Choibalsan", "Asia/Chongqing", "Asia/Colombo", "Asia/Damascus", "Asia/Dhaka", "Asia/Dili", "Asia/Dubai", "Asia/Dushanbe", "Asia/Gaza", "Asia/Harbin", "Asia/Hebron", "Asia/Ho Chi Minh", "Asia/Hong Kong", "Asia/Hovd", "Asia/Irkutsk", "Asia/Jakarta", "Asia/Jayapura", "Asia/Jerusalem", "Asia/Kabul", "Asia/Kamchatka", "Asia/Karachi", "Asia/Kashgar", "Asia/Kathmandu", "Asia/Khandyga", "Asia/Kolkata", "Asia/Krasnoyarsk", "Asia/Kuala Lumpur", "Asia/Kuching", "Asia/Kuwait", "Asia/Macau", "Asia/Magadan", "Asia/Makassar", "Asia/Manila", "Asia/Muscat", "Asia/Nicosia", "Asia/Novokuznetsk", "Asia/Novosibirsk", "Asia/Omsk", "Asia/Oral", "Asia/Phnom Penh", "Asia/Pontianak", "Asia/Pyongyang", "Asia/Qatar", "Asia/Qyzylorda", "Asia/Rangoon", "Asia/Riyadh", "Asia/Sakhalin", "Asia/Samarkand", "Asia/Seoul", "Asia/Shanghai", "Asia/Singapore", "Asia/Taipei", "Asia/Tashkent", "Asia/Tbilisi", "Asia/Tehran", "Asia/Thimphu", "Asia/Tokyo", "Asia/Ulaanbaatar", "Asia/Urumqi", "Asia/Ust-Nera", "Asia/Vientiane", "Asia/Vladivostok", "Asia/Yakutsk", "Asia/Yekaterinburg", "Asia/Yerevan", "Atlantic/Azores", "Atlantic/Bermuda", "Atlantic/Canary", "Atlantic/Cape Verde", "Atlantic/Faroe", "Atlantic/Madeira", "Atlantic/Reykjavik", "Atlantic/South Georgia", "Atlantic/St Helena", "Atlantic/Stanley", "Australia/Adelaide", "Australia/Brisbane", "Australia/Broken Hill", "Australia/Currie", "Australia/Darwin", "Australia/Eucla", "Australia/Hobart", "Australia/Lindeman", "Australia/Lord Howe", "Australia/Melbourne", "Australia/Perth", "Australia/Sydney", "Europe/Amsterdam", "Europe/Andorra", "Europe/Athens", "Europe/Belgrade", "Europe/Berlin", "Europe/Bratislava", "Europe/Brussels", "Europe/Bucharest", "Europe/Budapest", "Europe/Busingen", "Europe/Chisinau", "Europe/Copenhagen", "Europe/Dublin", "Europe/Gibraltar", "Europe/Guernsey", "Europe/Helsinki", "Europe/Isle of Man", "Europe/Istanbul", "Europe/Jersey", "Europe/Kaliningrad", "Europe/Kiev", "Europe/Lisbon", "Europe/Ljubljana", "Europe/London", "Europe/Luxembourg", "Europe/Madrid", "Europe/Malta", "Europe/Mariehamn", "Europe/Minsk", "Europe/Monaco", "Europe/Moscow", "Europe/Oslo", "Europe/Paris", "Europe/Podgorica", "Europe/Prague", "Europe/Riga", "Europe/Rome", "Europe/Samara", "Europe/San Marino", "Europe/Sarajevo", "Europe/Simferopol", "Europe/Skopje", "Europe/Sofia", "Europe/Stockholm", "Europe/Tallinn", "Europe/Tirane", "Europe/Uzhgorod", "Europe/Vaduz", "Europe/Vatican", "Europe/Vienna", "Europe/Vilnius", "Europe/Volgograd", "Europe/Warsaw", "Europe/Zagreb", "Europe/Zaporozhye", "Europe/Zurich", "Indian/Antananarivo", "Indian/Chagos", "Indian/Christmas", "Indian/Cocos", "Indian/Comoro", "Indian/Kerguelen", "Indian/Mahe", "Indian/Maldives", "Indian/Mauritius", "Indian/Mayotte", "Indian/Reunion", "Pacific/Apia", "Pacific/Auckland", "Pacific/Chatham", "Pacific/Chuuk", "Pacific/Easter", "Pacific/Efate", "Pacific/Enderbury", "Pacific/Fakaofo", "Pacific/Fiji", "Pacific/Funafuti", "Pacific/Galapagos", "Pacific/Gambier", "Pacific/Guadalcanal", "Pacific/Guam", "Pacific/Honolulu", "Pacific/Johnston", "Pacific/Kiritimati", "Pacific/Kosrae", "Pacific/Kwajalein", "Pacific/Majuro", "Pacific/Marquesas", "Pacific/Midway", "Pacific/Nauru", "Pacific/Niue", "Pacific/Norfolk", "Pacific/Noumea", "Pacific/Pago Pago", "Pacific/Palau", "Pacific/Pitcairn", "Pacific/Pohnpei", "Pacific/Port Moresby", "Pacific/Rarotonga", "Pacific/Saipan", "Pacific/Tahiti", "Pacific/Tarawa", "Pacific/Tongatapu", "Pacific/Wake", "Pacific/Wallis", "UTC"}, new string[] {"0-4294967295"}); 
/// <summary>
/// Describes the whole object: class "TopSystem", element name "topSystem" (the name WriteXml uses
/// by default) and the same "sys" that MakeRn returns. It also gives ReadOnly access, thirteen
/// child class names, three privilege strings, and the nine property metas defined just above, in
/// alphabetical order.
/// </summary>
public static readonly UcsMoMeta Meta = new UcsMoMeta("TopSystem", "topSystem", "sys", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {"AaaLdap", "AaaUserEp", "CertificateManagement", "CommSvcEp", "ComputeRackUnit", "HuuController", "IodController", "KmipManagement", "MgmtBackup", "MgmtImporter", "MgmtInventory", "OsiController", "StorageSasExpander"}, new string[] {"admin", "read-only", "user" }, new [] {AddressMeta, CurrentTimeMeta, DnMeta, LocalTimeMeta, ModeMeta, NameMeta, RnMeta, StatusMeta, TimeZoneMeta}); 
/// <summary>
/// Exposes TopSystemModular.Meta through this class; the reference is read once, when TopSystem's
/// static fields are initialised.
/// </summary>
public static readonly UcsMoMeta ModularMeta = TopSystemModular.Meta; 
#region Singleton Data
#endregion

/// <summary>
/// Bit 4, value 0x10 or 16, marks a pending timeZone change. It is the only named bit; WriteXml
/// tests dn, rn, status and the extra attributes with the literals 0x1, 0x2, 0x4 and 0x8.
/// </summary>
private const uint FLD_MASK0_TIMEZONE = 1u << 4;
/// <summary>
/// 0x1F is binary 11111, the union 0x1 | 0x2 | 0x4 | 0x8 | 0x10 of the five bits WriteXml tests.
/// That is why MarkDirty flags every writable attribute by assigning it. A new writable attribute
/// needs a new bit here and a matching test in WriteXml.
/// </summary>
private const uint FLD_MASK0 = (uint)0x1F;

/// <summary>
/// These hold attribute text exactly as read, never parsed or trimmed, and start out null because
/// the constructor sets nothing. dn, rn, status, dirtyMask0, xtraProperty and child are not
/// declared in this class.
/// </summary>
string address;
string addressv6;
string childAction;
string cmc1IsActive;
string cmc2IsActive;
string currentTime;
string localTime;
string mode;
string name;
/// <summary>
/// timeZone is the one field written both by LoadFromXml and by a setter; only the setter path
/// raises its dirty bit.
/// </summary>
string timeZone;

/// <summary>
/// Holds the same three privilege strings as Meta's privilege array but in a different order, with
/// "user" before "read-only". Look entries up by value, not by matching positions between the two
/// arrays.
/// </summary>
public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only" };



///<summary>
///ctor.
///</summary>
public TopSystem() : base() { }

/// <summary>
/// Fills this object from the element the reader is on and, unless that element is empty, from
/// every nested element. For a non-empty element, the reader is left on this element's end tag.
/// Attributes go to fields by exact, case-sensitive name; nested elements become child objects that
/// load themselves recursively with the same handle. Only fields whose attributes are present are
/// overwritten, so values from an earlier load survive an absent attribute. Nothing here changes
/// dirtyMask0.
/// </summary>
public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
    // IsEmptyElement must be read now, while the reader is still on the element. Once
    // MoveToNextAttribute moves onto an attribute the property reports false. Reading it later
    // would send an empty element into the child loop below, which would then consume the parent's
    // following nodes.
    bool empty = r.IsEmptyElement;
    // The handle is stored before any attribute or child is processed, and the same handle is
    // passed to every child created below.
    SetHandle(handle);

    // MoveToNextAttribute returns false when there are no attributes or none remain, so an element
    // without attributes goes straight to the empty check.
    while(r.MoveToNextAttribute()) {
        try {
            switch (r.Name) {
            case "address":
                this.address = r.Value;
                break;
            case "addressv6":
                this.addressv6 = r.Value;
                break;
            case "childAction":
                this.childAction = r.Value;
                break;
            case "cmc1IsActive":
                this.cmc1IsActive = r.Value;
                break;
            case "cmc2IsActive":
                this.cmc2IsActive = r.Value;
                break;
            case "currentTime":
                this.currentTime = r.Value;
                break;
            // dn, rn and status are inherited fields filled here. Loading them does not set bits
            // 0x1, 0x2 or 0x4, so a Dirty write right after a load omits them unless something
            // else has marked them.
            case "dn":
                this.dn = r.Value;
                break;
            case "localTime":
                this.localTime = r.Value;
                break;
            case "mode":
                this.mode = r.Value;
                break;
            case "name":
                this.name = r.Value;
                break;
            case "rn":
                this.rn = r.Value;
                break;
            case "status":
                this.status = r.Value;
                break;
            // Assigns the field directly instead of going through the TimeZone setter. A loaded
            // time zone therefore does not raise bit 0x10 and is not treated as a pending change.
            case "timeZone":
                this.timeZone = r.Value;
                break;
            // Any attribute not named above lands here, including one that differs only in case,
            // such as "Address". It is stored in xtraProperty under a key passed through
            // CoreUtils.FirstCharUpper, and WriteXml later writes each key through
            // CoreUtils.FirstCharLower.
            default:
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        }catch {
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
    }
    // An empty element has no content or end tag of its own. Returning here keeps the loop below
    // from reading nodes that belong to the parent.
    if(empty) return;

// Each Read advances one node. Text, whitespace, comments and other nodes that are neither element
// nor end tag fall through both checks and are skipped.
while(r.Read())
{
    // The first end tag this loop meets is this element's own, because each child's LoadFromXml
    // reads its whole subtree up to its own end tag before control returns here.
    if(r.NodeType == XmlNodeType.EndElement)
       return;

    // For <topSystem><a/><b><c/></b></topSystem>, this branch creates a and b. b creates c inside
    // its own call, and this call returns on the final end tag.
    if(r.NodeType == XmlNodeType.Element)
    {
        // The model type comes from the handle when one is given, and it defaults to GARVILIA when
        // there is none. The cast assumes that any non-null handle is an ZalveroHandle, and it throws
        // InvalidCastException if it is not.
        UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.GARVILIA);
        // The child is appended before its attributes are read, so the list follows document
        // order. If the child's load throws, the exception leaves this method with the partly
        // loaded child already in the list.
        this.child.Add(child);
         // Passing the same handle means the model type chosen above is chosen the same way again
         // at every depth of the tree.
         child.LoadFromXml(r, handle);
    }

}


}
///<summary>
///Add a child to TopSystem
///</summary>
public void AddChild(ManagedObject mo)
{
    // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. The object
    // is appended after any existing children with no duplicate check.
    this.child.Add((UcsBase)mo);
}
///<summary>
///Construct RN for TopSystem
///</summary>
public static string MakeRn()
{
    // Takes no arguments because the rn is fixed; it is the same "sys" registered in Meta.
    return "sys";
}

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
{
// Supplies "topSystem", the XML name registered in Meta, as the element name. Callers that need a
// different element name use the overload below.
WriteXml(w, "topSystem", option);
}

/// <summary>
/// Writes this object and its children as one element named localName. Normal writes every
/// attribute. Dirty writes only the writable attributes whose bit is set in dirtyMask0 and skips
/// the element entirely when IsDirty reports false. Any other option value writes dn, rn, status,
/// timeZone and the extras but none of the read-only attributes. Attribute order in the output
/// follows the order of the checks below.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
{
    // In this case nothing is written, not even an empty start and end tag, and childWriteXml is
    // never reached, so children are skipped too.
    if((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
    {
        return;
    }

    w.WriteStartElement(localName);
    // The read-only attributes from address through name are written only for
    // WriteXmlOption.Normal, since no setter in this class can change them.
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("address", this.address);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("addressv6", this.addressv6);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("childAction", this.childAction);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("cmc1IsActive", this.cmc1IsActive);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("cmc2IsActive", this.cmc2IsActive);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("currentTime", this.currentTime);
    }
    // After MarkDirty, dirtyMask0 is 0x1F and 0x1F & 0x1 is 1, so dn is written. If only the
    // TimeZone setter was used on a mask of 0, dirtyMask0 is 0x10 and 0x10 & 0x1 is 0, so dn is
    // left out.
    if((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (uint)0x1)))
    {
        w.WriteAttributeString("dn", dn);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("localTime", this.localTime);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("mode", this.mode);
    }
    if(option == WriteXmlOption.Normal)
    {
        w.WriteAttributeString("name", this.name);
    }
    // rn follows the same rule as dn, using bit 0x2.
    if((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (uint)0x2)))
    {
        w.WriteAttributeString("rn", rn);
    }
    // status uses bit 0x4; within this class only MarkDirty sets that bit.
    if((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (uint)0x4)))
    {
        w.WriteAttributeString("status", status);
    }
    // With dirtyMask0 at 0x10 after a single TimeZone assignment, and IsDirty having reported true
    // above, this is the only attribute that passes. The output is <topSystem timeZone="...">
    // followed by whatever childWriteXml writes.
    if((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_TIMEZONE)))
    {
        w.WriteAttributeString("timeZone", this.timeZone);
    }
    // All extra attributes share bit 0x8, so they are written together or not at all. In this
    // class only MarkDirty sets that bit, so a Dirty write includes them only after that call.
    if((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & (uint)0x8)))
    {
        foreach(string key in this.xtraProperty.Keys)
        {
            // Keys were stored through FirstCharUpper during loading and pass through
            // FirstCharLower here. Extras always come after the known attributes in the output.
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
        }
    }
    // Children are written with the same option and before the end tag, so they nest inside this
    // element.
    base.childWriteXml(w, option);
    // Closes the element opened above; XmlWriter writes a self-closing tag when nothing was
    // written inside it.
    w.WriteEndElement();
}
}
}
