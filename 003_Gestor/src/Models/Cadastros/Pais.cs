/*
 * Supplies a fixed catalogue of countries, each pairing a three-character numeric code with an
 * upper-case Portuguese name. The static GetPaises method builds the catalogue the first time it
 * is called, stores it in a private static field and hands back that same list on every later
 * call. Callers never build the table themselves. Pais instances can also be created directly
 * through either constructor, for example when binding a single selected country. The table itself
 * holds 249 entries whose codes are unique and appear in ascending order.
 */
using System.Collections.Generic;

namespace Gestor.Models.Cadastros {
    /// <summary>
    /// One country record: a code and a display name, both plain mutable strings with no
    /// validation, alongside the shared static catalogue of such records.
    /// </summary>
    public class Pais {
        /// <summary>
        /// Leaves Codigo and Nome null; this is the form a serializer or data binder can use before
        /// assigning the properties one by one.
        /// </summary>
        public Pais() {
        }

        /// <summary>
        /// Stores both arguments exactly as given, without trimming, padding or null checks, so
        /// "76" and "076" would produce two different codes.
        /// </summary>
        public Pais(string codigo, string nome) {
            Codigo = codigo;
            Nome = nome;
        }

        /// <summary>
        /// Always three characters in the built-in catalogue, left-padded with zeros (for example
        /// "004"), so callers comparing codes as strings must keep the zero padding; comparing "4"
        /// against "004" finds no match.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Kept exactly as written in the catalogue, so a few names end with a trailing space (for
        /// example "BAHREIN " or "MÉXICO "), and an exact comparison on Nome must include that
        /// space or trim both sides first.
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Null until the first GetPaises call, then holds the one shared list for the rest of the
        /// process; nothing in this class ever resets it or assigns it again.
        /// </summary>
        private static List<Pais> _paises;
        
        /// <summary>
        /// Returns the shared catalogue, building it on the first call only. The returned List is
        /// the cached instance itself, so an Add, Remove or property change made by any caller
        /// stays in the catalogue and is visible to every later caller of GetPaises.
        /// </summary>
        public static List<Pais> GetPaises() {
            // Null is the only signal that the list has not been built, so once filled, every
            // later call skips straight to the return with no further allocation.
            if (_paises == null) {
                // The list is assigned to the static field before any entries are added, and the
                // entries are then appended to that same cached instance.
                _paises = new List<Pais>();
                // The entries are appended in ascending code order, from "000" to "894", so the
                // position of an entry in the list follows the numeric order of its code. For
                // example, "000" sits at index 0 and "004" at index 1.
                _paises.Add(new Pais("000", "EXTERIOR"));
                _paises.Add(new Pais("004", "AFEGANISTAO"));
                _paises.Add(new Pais("008", "ARGANIA (ALBANIA)"));
                _paises.Add(new Pais("010", "ANTARTIDA (ILHAS)"));
                _paises.Add(new Pais("012", "ARGELIA"));
                _paises.Add(new Pais("016", "SAMOA AMERICANA"));
                _paises.Add(new Pais("020", "ANDORRA"));
                _paises.Add(new Pais("024", "ANGOLA"));
                _paises.Add(new Pais("028", "ANTIGUA E BARBUDA"));
                _paises.Add(new Pais("032", "ARGENTINA"));
                _paises.Add(new Pais("036", "AUSTRALIA"));
                _paises.Add(new Pais("040", "AUSTRIA"));
                _paises.Add(new Pais("044", "BAHAMAS"));
                _paises.Add(new Pais("048", "BAHREIN "));
                // Codes are not evenly spaced: "050", "051" and "052" follow one another, while
                // other neighbours are four apart. Code values therefore cannot be computed from a
                // list index, or the reverse, and lookups must search by Codigo.
                _paises.Add(new Pais("050", "BANGLADESH"));
                _paises.Add(new Pais("051", "ARMENIA"));
                _paises.Add(new Pais("052", "BARBADOS"));
                _paises.Add(new Pais("056", "BELGICA"));
                _paises.Add(new Pais("060", "BERMUDAS"));
                _paises.Add(new Pais("064", "BUTAO "));
                _paises.Add(new Pais("068", "BOLIVIA"));
                _paises.Add(new Pais("070", "BOSNIA-HERZEGOVINA"));
                _paises.Add(new Pais("072", "BOTSUANA"));
                _paises.Add(new Pais("074", "BOUVET (ILHA)"));
                // A lookup such as Find(p => p.Codigo == "076") returns this entry. A code that
                // does not appear in the table makes Find return null, so callers have to handle
                // that case.
                _paises.Add(new Pais("076", "BRASIL"));
                _paises.Add(new Pais("084", "BELIZE"));
                _paises.Add(new Pais("086", "TERRITÓRIO BRITANICO DO OCEANO INDICO"));
                _paises.Add(new Pais("090", "SALOMAO (ILHAS)"));
                _paises.Add(new Pais("092", "VIRGENS (ILHAS BRITANICAS)"));
                _paises.Add(new Pais("096", "BRUNEI"));
                _paises.Add(new Pais("100", "BULGÁRIA"));
                _paises.Add(new Pais("104", "MYANMAR (BIRMÂNIA)"));
                _paises.Add(new Pais("108", "BURUNDI"));
                _paises.Add(new Pais("112", "BELARUS"));
                _paises.Add(new Pais("116", "CAMBDJA "));
                _paises.Add(new Pais("120", "CAMARÕES"));
                _paises.Add(new Pais("124", "CANADÁ"));
                _paises.Add(new Pais("132", "CABO VERDE"));
                _paises.Add(new Pais("136", "CAIMÃO (ILHAS)"));
                _paises.Add(new Pais("140", "REPÚBLICA CENTRO-AFRICANA"));
                _paises.Add(new Pais("144", "SRI LANKA"));
                _paises.Add(new Pais("148", "CHADE"));
                _paises.Add(new Pais("152", "CHILE"));
                _paises.Add(new Pais("156", "CHINA"));
                _paises.Add(new Pais("158", "TAIWAN"));
                _paises.Add(new Pais("162", "NATAL (ILHA DO)"));
                _paises.Add(new Pais("166", "COCOS (ILHAS)"));
                _paises.Add(new Pais("170", "COLOMBIA"));
                _paises.Add(new Pais("174", "COMORES"));
                _paises.Add(new Pais("175", "MAYOTTE (ILHAS)"));
                _paises.Add(new Pais("178", "CONGO"));
                _paises.Add(new Pais("180", "CONGO DEMOCRATICA (ANTIGO ZAIRE)"));
                _paises.Add(new Pais("184", "COOK (ILHAS)"));
                _paises.Add(new Pais("188", "COSTA RICA"));
                _paises.Add(new Pais("191", "CROÁCIA"));
                _paises.Add(new Pais("192", "CUBA"));
                _paises.Add(new Pais("196", "CHIPRE"));
                _paises.Add(new Pais("200", "REPUBLICA TCHECA"));
                _paises.Add(new Pais("204", "BENIN"));
                _paises.Add(new Pais("208", "DINAMARCA"));
                _paises.Add(new Pais("212", "DOMINICA"));
                _paises.Add(new Pais("214", "REPÚBLICA DOMINICANA"));
                _paises.Add(new Pais("218", "EQUADOR"));
                _paises.Add(new Pais("222", "EL SALVADOR"));
                _paises.Add(new Pais("226", "GUINÉ EQUATORIAL"));
                _paises.Add(new Pais("231", "ETIÓPIA"));
                _paises.Add(new Pais("232", "ERITREIA"));
                _paises.Add(new Pais("233", "ESTÔNIA"));
                _paises.Add(new Pais("234", "FAEROE (ILHAS)"));
                _paises.Add(new Pais("238", "FALKLAND (ILHAS MALVINAS)"));
                _paises.Add(new Pais("239", "GEÓRGIA DO SUL E ILHAS SANDWICH DO SUL"));
                _paises.Add(new Pais("242", "FIJI"));
                _paises.Add(new Pais("246", "FINLÂNDIA"));
                // Names keep their accents and special letters (here "Å"), so a comparison or
                // search that ignores accents needs to apply culture-aware or normalized string
                // handling on its own.
                _paises.Add(new Pais("248", "ÅLAND (ILHAS)"));
                _paises.Add(new Pais("250", "FRANCA"));
                _paises.Add(new Pais("254", "GUIANA FRANCESA"));
                _paises.Add(new Pais("258", "POLINESIA FRANCESA"));
                _paises.Add(new Pais("260", "TERRITÓRIOS AUSTRAIS E ANTÁRTICAS FRANCESAS"));
                _paises.Add(new Pais("262", "DJIBUTI"));
                _paises.Add(new Pais("266", "GABÃO"));
                _paises.Add(new Pais("268", "GEORGIA"));
                _paises.Add(new Pais("270", "GÂMBIA"));
                _paises.Add(new Pais("275", "PALESTINA"));
                _paises.Add(new Pais("276", "ALEMANHA"));
                _paises.Add(new Pais("288", "GANA"));
                _paises.Add(new Pais("292", "GIBRALTAR"));
                _paises.Add(new Pais("296", "KIRIBATI  (GUILBERTI)"));
                _paises.Add(new Pais("300", "GRÉCIA"));
                _paises.Add(new Pais("304", "GUINLÂNDIA"));
                _paises.Add(new Pais("308", "GRANADA"));
                _paises.Add(new Pais("312", "GUADALUPE"));
                _paises.Add(new Pais("316", "GUAM"));
                _paises.Add(new Pais("320", "GUATEMALA"));
                _paises.Add(new Pais("324", "GUINÉ"));
                _paises.Add(new Pais("328", "GUIANA"));
                _paises.Add(new Pais("332", "HAITI"));
                _paises.Add(new Pais("334", "ILHAS HEARD E MCDONALD (ILHAS)"));
                _paises.Add(new Pais("336", "SANTA SE (CIDADE DO VATICANO) - ESTADO DA"));
                _paises.Add(new Pais("340", "HONDURAS"));
                _paises.Add(new Pais("344", "HONG KONG"));
                _paises.Add(new Pais("348", "HUNGRIA"));
                _paises.Add(new Pais("352", "ISLÂNDIA"));
                _paises.Add(new Pais("356", "ÍNDIA"));
                _paises.Add(new Pais("360", "INDONÉSIA"));
                _paises.Add(new Pais("364", "IRÃ - REPUBLICA ISLAMICA DO"));
                _paises.Add(new Pais("368", "IRAQUE"));
                _paises.Add(new Pais("372", "IRLANDA"));
                _paises.Add(new Pais("376", "ISRAEL"));
                _paises.Add(new Pais("380", "ITALIA"));
                _paises.Add(new Pais("384", "COSTA DO MARFIM"));
                _paises.Add(new Pais("388", "JAMAICA"));
                _paises.Add(new Pais("392", "JAPÃO"));
                _paises.Add(new Pais("398", "CAZAQUISTÃO"));
                _paises.Add(new Pais("400", "JORDÃNIA"));
                _paises.Add(new Pais("404", "QUENIA"));
                _paises.Add(new Pais("408", "KORÉIA - REPUBLICA POPULAR DEMOCRATICA DA"));
                _paises.Add(new Pais("410", "COREIA DO SUL"));
                _paises.Add(new Pais("414", "KUWAIT"));
                _paises.Add(new Pais("417", "QUIRGUIZ"));
                _paises.Add(new Pais("418", "LAOS"));
                _paises.Add(new Pais("422", "LIBANO"));
                _paises.Add(new Pais("426", "LESOTO"));
                _paises.Add(new Pais("428", "LETONIA"));
                _paises.Add(new Pais("430", "LIBÉRIA"));
                _paises.Add(new Pais("434", "LIBIA - JAMAHIRIYA ÁRABE DA"));
                _paises.Add(new Pais("438", "LIECHTENSTEIN"));
                _paises.Add(new Pais("440", "LITUANIA"));
                _paises.Add(new Pais("442", "LUXEMBURGO"));
                _paises.Add(new Pais("446", "MACAU"));
                _paises.Add(new Pais("450", "MADAGASCAR"));
                _paises.Add(new Pais("454", "MALAWI"));
                _paises.Add(new Pais("458", "MALAIA"));
                _paises.Add(new Pais("462", "MALDIVAS"));
                _paises.Add(new Pais("466", "MALI"));
                _paises.Add(new Pais("470", "MALTA"));
                _paises.Add(new Pais("474", "MARTINICA"));
                _paises.Add(new Pais("478", "MAURITÂNIA"));
                _paises.Add(new Pais("480", "MAURÍCIO"));
                _paises.Add(new Pais("484", "MÉXICO "));
                _paises.Add(new Pais("488", "MONAGCO"));
                _paises.Add(new Pais("492", "MONGÓLIA"));
                _paises.Add(new Pais("496", "MONTSERRAT"));
                _paises.Add(new Pais("498", "MOLDÁVIA"));
                _paises.Add(new Pais("499", "MONTENEGRO"));
                _paises.Add(new Pais("500", "MARROCOS"));
                _paises.Add(new Pais("504", "MOÇAMBIQUE"));
                _paises.Add(new Pais("508", "MORAMBICA"));
                _paises.Add(new Pais("512", "OMÃ"));
                _paises.Add(new Pais("516", "NAMIBIA"));
                _paises.Add(new Pais("520", "NAURU"));
                _paises.Add(new Pais("524", "NEPAL"));
                _paises.Add(new Pais("528", "HOLANDA (PAÍSES BAIXOS)"));
                // Codes "530" and "531" are separate entries with similar names, so choosing an
                // entry by Nome can return a different record than choosing it by Codigo.
                _paises.Add(new Pais("530", "CURACAO"));
                _paises.Add(new Pais("531", "CURAÇÃO"));
                _paises.Add(new Pais("533", "ARUBA"));
                _paises.Add(new Pais("534", "SINT MAARTEN (PARTE HOLANDESA)"));
                _paises.Add(new Pais("535", "CARIBE HOLANDES"));
                _paises.Add(new Pais("540", "NOVA CALEDONIA"));
                _paises.Add(new Pais("548", "VANUATU"));
                _paises.Add(new Pais("554", "NOVA ZELÂNDIA"));
                _paises.Add(new Pais("558", "NICARAGUA"));
                _paises.Add(new Pais("562", "NIGER"));
                _paises.Add(new Pais("566", "NIGÉRIA"));
                _paises.Add(new Pais("569", "NIUE"));
                _paises.Add(new Pais("570", "NORFOLK (ILHA)"));
                _paises.Add(new Pais("574", "NORUEGA"));
                _paises.Add(new Pais("580", "MARIANAS DO NORTE (ILHAS)"));
                // Another name that ends with a trailing space; sorting or deduplicating by Nome
                // without trimming treats it as different from the same text without the space.
                _paises.Add(new Pais("581", "ILHAS MENORES DISTANTES DOS EUA "));
                _paises.Add(new Pais("583", "MICRONÉSIA"));
                _paises.Add(new Pais("584", "ILHAS MARSHALL"));
                _paises.Add(new Pais("585", "PALAU"));
                _paises.Add(new Pais("586", "PAQUISTÃO"));
                _paises.Add(new Pais("591", "PANAMA"));
                _paises.Add(new Pais("598", "PAPUA NOVA GUINÉ"));
                _paises.Add(new Pais("600", "PARAGUAI"));
                _paises.Add(new Pais("604", "PERU"));
                _paises.Add(new Pais("608", "FILIPINAS"));
                _paises.Add(new Pais("612", "PITCAIM (ILHA)"));
                _paises.Add(new Pais("616", "POLONIA"));
                _paises.Add(new Pais("620", "PORTUGAL"));
                _paises.Add(new Pais("624", "GUINÉ BISSAU"));
                _paises.Add(new Pais("626", "TIMOR-LESTE"));
                _paises.Add(new Pais("630", "PORTO RICO"));
                _paises.Add(new Pais("634", "CATAR"));
                _paises.Add(new Pais("638", "REUNIÃO"));
                _paises.Add(new Pais("642", "ROMÉNIA"));
                _paises.Add(new Pais("643", "RUSSIA"));
                _paises.Add(new Pais("646", "RWANDA"));
                _paises.Add(new Pais("654", "SANTA HELENA"));
                _paises.Add(new Pais("659", "SAINT CHRISTOPHER E NEVIS"));
                _paises.Add(new Pais("660", "ANGUILLA"));
                _paises.Add(new Pais("662", "SANTA LUCÍA"));
                _paises.Add(new Pais("663", "SÃO MARTINHO (ILHA FRANCESA)"));
                _paises.Add(new Pais("666", "SAINT PIERRE E MIQUELON"));
                _paises.Add(new Pais("670", "SAO VICENTE E GRANADINAS"));
                _paises.Add(new Pais("674", "SÃO MARINHO"));
                _paises.Add(new Pais("678", "SÃO TOMÉ E PRÍNCIPE "));
                _paises.Add(new Pais("682", "ARABIA SAUDITA"));
                _paises.Add(new Pais("686", "SENEGAL"));
                _paises.Add(new Pais("688", "SÉRVIA"));
                _paises.Add(new Pais("690", "SEYCHELLES"));
                _paises.Add(new Pais("694", "SIERRA LEONE"));
                _paises.Add(new Pais("702", "CINGAPURA"));
                _paises.Add(new Pais("703", "REPÚBLICA ESLOVACA"));
                // Neighbouring codes such as "702" through "706" are all present, which shows that
                // the gaps elsewhere in the sequence are simply codes this table does not list.
                _paises.Add(new Pais("704", "VIETNAM"));
                _paises.Add(new Pais("705", "ESLOVENIA"));
                _paises.Add(new Pais("706", "SOMALIA"));
                _paises.Add(new Pais("710", "ÁFRICA DO SUL"));
                _paises.Add(new Pais("716", "ZIMBABUE"));
                _paises.Add(new Pais("724", "ESPANHA"));
                _paises.Add(new Pais("732", "SARA OCIDENTAL"));
                _paises.Add(new Pais("736", "SUDÃO"));
                _paises.Add(new Pais("740", "SURINAME"));
                _paises.Add(new Pais("744", "SVALBARD E ILHA JAN MAYEN"));
                _paises.Add(new Pais("748", "PATRILUU"));
                _paises.Add(new Pais("752", "SUECIA"));
                _paises.Add(new Pais("756", "SUICA"));
                _paises.Add(new Pais("760", "SIRIA - REPUBLICA ÁRABE DA"));
                _paises.Add(new Pais("762", "TAJIQUISTÃO"));
                _paises.Add(new Pais("764", "TAILANDIA"));
                _paises.Add(new Pais("768", "TOGO"));
                _paises.Add(new Pais("772", "TOKELAU"));
                _paises.Add(new Pais("776", "TONGA"));
                _paises.Add(new Pais("780", "TRINIDADE E TOBAGO"));
                _paises.Add(new Pais("784", "EMIRADOS ÁRABES UNIDOS"));
                _paises.Add(new Pais("788", "TUNISIA"));
                _paises.Add(new Pais("792", "TURQUIA"));
                _paises.Add(new Pais("795", "TURQUEMENISTÃO"));
                _paises.Add(new Pais("796", "CAICOS (ILHAS)"));
                _paises.Add(new Pais("800", "UGANDA"));
                _paises.Add(new Pais("804", "UCRANIA"));
                _paises.Add(new Pais("807", "MACEDONIA - REPUBLICA DA"));
                _paises.Add(new Pais("818", "EGITO"));
                _paises.Add(new Pais("826", "REINO UNIDO"));
                _paises.Add(new Pais("831", "GUERNSEY (ILHA)"));
                _paises.Add(new Pais("832", "JERSEY (ILHA)"));
                _paises.Add(new Pais("833", "ILHA DE MAN"));
                _paises.Add(new Pais("834", "TANZANIA - REPUBLICA UNIDA DA"));
                // Every entry is created with the two-argument constructor, so no entry in the
                // catalogue is ever left with a null Codigo or Nome.
                _paises.Add(new Pais("840", "ESTADOS UNIDOS"));
                _paises.Add(new Pais("850", "VIRGENS (ILHAS AMERICANAS)"));
                _paises.Add(new Pais("854", "FASSO (ANÉ OVOLTA )"));
                _paises.Add(new Pais("858", "URUGUAI"));
                _paises.Add(new Pais("860", "USBEQUISTÃO "));
                _paises.Add(new Pais("862", "VENEZUELA"));
                _paises.Add(new Pais("876", "WALLIS E FUTUNA (ILHAS)"));
                _paises.Add(new Pais("882", "SAMOA"));
                _paises.Add(new Pais("887", "EMEN "));
                _paises.Add(new Pais("891", "IUGUSLÁVIA"));
                // Last entry, with the highest code, "894". A new code larger than this one goes
                // after it to keep the list in ascending order.
                _paises.Add(new Pais("894", "ZAMBIA"));
            }
            // On the first call, this returns the list just filled. On any later call, it returns
            // the same instance, including any change a caller has made to it since.
            return _paises;
        }
    }
}
