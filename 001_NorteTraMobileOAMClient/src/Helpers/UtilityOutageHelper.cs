/*
 * Maps a short utility key to a display name and a logo image path, and maps a utility plus
 * commodity pair to an outage phone number. One lazily created shared instance builds three lookup
 * tables in its constructor. The name and icon tables are keyed directly by the utility key. The
 * phone table is keyed by an int made by hashing the utility and commodity strings together
 * through UtilityCommodityKey. Callers go through Instance and then GetName, GetPhoneNumber or
 * GetIcon, which return an empty string for an unknown utility key. GetPhoneNumber falls back from
 * the requested commodity to electric, then to gas.
 */
using System.Collections.Generic;

namespace NorteTra.MobileOAM.Client.Helpers
{
    /// <summary>
    /// The private constructor and the static Instance make every caller share one set of tables.
    /// The tables are readonly and are only added to inside the constructor, so every later call
    /// just reads them.
    /// </summary>
    public class UtilityOutageHelper
    {
        /// <summary>
        /// Short utility codes that callers must pass as utilityKey, and the utility half of every
        /// phone lookup. Matching uses the dictionaries' default string comparer, so it is exact
        /// and case-sensitive: "CT" does not find "ct". The codes are two to five characters long,
        /// and nothing here trims or pads them.
        /// </summary>
        private const string CONNECTICUTLP_KEY = "ct";
        private const string UNITEDILLUMINATING_KEY = "ul";
        private const string COMED_KEY = "cm";
        private const string AMEREN_KEY = "am";
        private const string NICORGAS_KEY = "nc";
        private const string PEOPLESGAS_KEY = "pg";
        private const string NIPSCO_KEY = "np";
        private const string POTOMACEDISON_KEY = "al";
        private const string DELMARVA_KEY = "dm";
        private const string BALTIMOREGASELECTRIC_KEY = "bg";
        private const string PEPCO_KEY = "po";
        private const string NATIONALGRIDMECO_KEY = "me";
        private const string MICHIGANCONSOLIDATED_KEY = "mi";
        private const string MICHIGANCONSUMERS_KEY = "mc";
        private const string PUBLICSERVICE_KEY = "ps";
        private const string CONEDISON_KEY = "ce";
        private const string NATIONALGRIDLI_KEY = "li";
        private const string NATIONALGRIDNIMO_KEY = "nm";
        private const string NATIONALGRIDNY_KEY = "bu";
        private const string ORANGEANDROCKLAND_KEY = "or";
        private const string CENTRALHUDSON_KEY = "ch";
        private const string NATIONALFUEL_KEY = "nf";
        private const string COLUMBIAOHIO_KEY = "cl";
        private const string DUKE_KEY = "dk";
        private const string EASTOHIO_KEY = "eo";
        private const string VECTREN_KEY = "vc";
        private const string AEPOHIO_KEY = "ao";
        private const string AEPCSP_KEY = "cs";
        private const string DAYTON_KEY = "dp";
        private const string DUQUESNE_KEY = "dq";
        private const string PECO_KEY = "pc";
        private const string PIKE_KEY = "pp";
        private const string PPL_KEY = "pl";
        private const string COLUMBIAPENN_KEY = "cp";
        private const string WESTPENN_KEY = "wp";
        private const string METED_KEY = "mp";
        private const string CENTERPOINT_KEY = "cnp";
        private const string ONCOR_KEY = "oncor";
        private const string TNMP_KEY = "tnmp";
        private const string AEPC_KEY = "aepc";
        private const string AEPN_KEY = "aepn";

        /// <summary>
        /// Display names returned by GetName. Each name is linked to its key by the pairing written
        /// in the _utilityName initializer, not by its position in this list.
        /// </summary>
        private const string CONNECTICUTLP_LABEL = "Connecticut Light & Power";
        private const string UNITEDILLUMINATING_LABEL = "United Illuminating Company";
        private const string COMED_LABEL = "ComEd";
        private const string AMEREN_LABEL = "Ameren Power";
        private const string NICORGAS_LABEL = "Nicor Gas";
        private const string PEOPLESGAS_LABEL = "Peoples Gas";
        private const string NIPSCO_LABEL = "NIPSCO";
        private const string POTOMACEDISON_LABEL = "Potomac Edison";
        private const string DELMARVAPOWER_LABEL = "Delmarva Power";
        private const string BALTIMOREGASELECTRIC_LABEL = "Baltimore Gas & Electric";
        private const string PEPCO_LABEL = "PEPCO";
        private const string NATIONALGRIDMECO_LABEL = "National Grid (MECO) Electric";
        private const string MICHIGANCONSOLIDATED_LABEL = "Michigan Consolidated Energy";
        private const string MICHIGANCONSUMERS_LABEL = "Michigan Consumers Energy";
        private const string PUBLICSERVICE_LABEL = "Public Service";
        private const string CONEDISON_LABEL = "Con Edison";
        private const string NATIONALGRIDLI_LABEL = "National Grid (LI) Gas";
        private const string NATIONALGRIDNIMO_LABEL = "National Grid (NiMo)";
        private const string NATIONALGRIDNY_LABEL = "National Grid (NY) Gas";
        private const string ORANGEANDROCKLAND_LABEL = "Orange and Rockland";
        private const string CENTRALHUDSON_LABEL = "Central Hudson";
        private const string NATIONALFUEL_LABEL = "National Fuel";
        private const string COLUMBIAOHIO_LABEL = "Columbia Gas of Ohio";
        private const string DUKE_LABEL = "Duke Energy";
        private const string EASTOHIO_LABEL = "East Ohio Gas";
        private const string VECTREN_LABEL = "Vectren Gas";
        private const string AEPOHIO_LABEL = "AEP Ohio";
        private const string AEPCSP_LABEL = "AEP Columbus Southern Power";
        private const string DAYTON_LABEL = "Dayton Power & Light";
        private const string DUQUESNE_LABEL = "Duquesne";
        private const string PECO_LABEL = "PECO";
        private const string PIKE_LABEL = "Pike County Light & Power";
        private const string PPL_LABEL = "PPL Electric";
        private const string COLUMBIAPENN_LABEL = "Columbia Gas of Pennsylvania";
        private const string WESTPENN_LABEL = "West Penn Power";
        private const string METED_LABEL = "MetEd";
        private const string CENTERPOINT_LABEL = "CenterPoint Energy";
        private const string ONCOR_LABEL = "Oncor";
        private const string TNMP_LABEL = "Texas-New Mexico Power Co.";
        private const string AEPC_LABEL = "AEP-Central";
        private const string AEPN_LABEL = "AEP-North";
        private const string UNKNOWN_LABEL = "Error: Unknown Utility";

        /// <summary>
        /// Outage numbers stored as bare digit strings with no separators. GetPhoneNumber returns
        /// them exactly as stored, so any formatting for display or dialing is up to the caller.
        /// Several constants hold the same digits, for example POTOMACEDISON_NUMBER,
        /// WESTPENN_NUMBER and METED_NUMBER.
        /// </summary>
        private const string CONNECTICUTLP_NUMBER = "18002862000";
        private const string UNITEDILLUMINATING_NUMBER = "18007225584";
        private const string COMED_NUMBER = "18003347661";
        private const string AMEREN_NUMBER = "18007555000";
        private const string NICORGAS_NUMBER = "18886426748";
        private const string PEOPLESGAS_NUMBER = "18665566002";
        private const string NIPSCO_NUMBER = "18004647726";
        private const string POTOMACEDISON_NUMBER = "18885444877";
        private const string DELMARVAPOWERELECTRIC1_NUMBER = "18008988042";
        private const string DELMARVAPOWERELECTRIC2_NUMBER = "18008988045";
        private const string DELMARVAPOWERGAS_NUMBER = "13024540317";
        private const string BALTIMOREGASELECTRIC_NUMBER = "18777782222";
        private const string PEPCO_NUMBER = "18777372662";
        private const string NATIONALGRIDMASSELECTRIC_NUMBER = "18004651212";
        private const string NATIONALGRIDMASSGAS_NUMBER = "18002335325";
        private const string MICHIGANCONSOLIDATEDELECTRIC_NUMBER = "18004774747";
        private const string MICHIGANCONSOLIDATEDGAS_NUMBER = "18009475000";
        private const string MICHIGANCONSUMERS_NUMBER = "18004775050";
        private const string PUBLICSERVICE_NUMBER = "18003507734";
        private const string CONEDISON_NUMBER = "18007526633";
        private const string NATIONALGRIDLIELECTRIC_NUMBER = "18008675222";
        private const string NATIONALGRIDLIGAS_NUMBER = "18004900045";
        private const string NATIONALGRIDNIMOELECTRIC_NUMBER = "18008675222";
        private const string NATIONALGRIDNIMOGAS_NUMBER = "17186434050";
        private const string NATIONALGRIDNYELECTRIC_NUMBER = "18008675222";
        private const string NATIONALGRIDNYGAS_NUMBER = "18008922345";
        private const string ORANGEANDROCKLANDELECTRIC_NUMBER = "18774344100";
        private const string ORANGEANDROCKLANDGAS_NUMBER = "18005335325";
        private const string CENTRALHUDSONELECTRIC_NUMBER = "18454522700";
        private const string CENTRALHUDSONGAS_NUMBER = "18009428274";
        private const string NATIONALFUEL_NUMBER = "18004443130";
        private const string COLUMBIAOHIO_NUMBER = "18003444077";
        private const string DUKEELECTRIC_NUMBER = "18005435599";
        private const string DUKEGAS_NUMBER = "18006344300";
        private const string EASTOHIO_NUMBER = "18775422630";
        private const string VECTREN_NUMBER = "18002271376";
        private const string AEPOHIO_NUMBER = "18006722231";
        private const string AEPCSP_NUMBER = "18002772177";
        private const string DAYTON_NUMBER = "18774688243";
        private const string DUQUESNE_NUMBER = "18883937000";
        private const string PECO_NUMBER = "18008414141";
        private const string PIKEELECTRIC_NUMBER = "18774344100";
        private const string PIKEGAS_NUMBER = "18005335325";
        private const string PPL_NUMBER = "18003425775";
        private const string COLUMBIAPENN_NUMBER = "18884604332";
        private const string WESTPENN_NUMBER = "18885444877";
        private const string METED_NUMBER = "18885444877";
        private const string CENTERPOINT_NUMBER = "18003327143";
        private const string ONCOR_NUMBER = "18883134747";
        private const string TNMP_NUMBER = "18888667456";
        private const string AEPC_NUMBER = "18662238508";
        private const string AEPN_NUMBER = "18662238508";

        /// <summary>
        /// Relative image paths returned by GetIcon. They are internal rather than private, so
        /// other code in the same assembly can refer to them directly. Several utility keys share
        /// one file: "aepc", "aepn", "ao" and "cs" all resolve to the same image.
        /// </summary>
        internal const string AEP_IMAGELOCATION = "Non-Branded/Logo_Utility_AEP.png";
        internal const string CONNECTICUTLP_IMAGELOCATION = "Non-Branded/Logo_Utility_ConnecticutLP.png";
        internal const string UNITEDILLUMINATING_IMAGELOCATION = "Non-Branded/Logo_Utility_UnitedIlluminating.png";
        internal const string COMED_IMAGELOCATION = "Non-Branded/Logo_Utility_ComEd.png";
        internal const string AMEREN_IMAGELOCATION = "Non-Branded/Logo_Utility_Ameren.png";
        internal const string NICORGAS_IMAGELOCATION = "Non-Branded/Logo_Utility_NicorGas.png";
        internal const string PEOPLESGAS_IMAGELOCATION = "Non-Branded/Logo_Utility_PeoplesGas.png";
        internal const string NIPSCO_IMAGELOCATION = "Non-Branded/Logo_Utility_NIPSCO.png";
        internal const string POTOMACEDISON_IMAGELOCATION = "Non-Branded/Logo_Utility_PotomacEdison.png";
        internal const string DELMARVAPOWER_IMAGELOCATION = "Non-Branded/Logo_Utility_Pepco.png";
        internal const string BALTIMOREGASELECTRIC_IMAGELOCATION = "Non-Branded/Logo_Utility_BaltimoreGas&Electric.png";
        internal const string PEPCO_IMAGELOCATION = "Non-Branded/Logo_Utility_PEPCO.png";
        internal const string NATIONALGRIDMECO_IMAGELOCATION = "Non-Branded/Logo_Utility_NationalGrid.png";
        internal const string MICHIGANCONSOLIDATED_IMAGELOCATION = "Non-Branded/Logo_Utility_DetroitEdison.png";
        internal const string MICHIGANCONSUMERS_IMAGELOCATION = "Non-Branded/Logo_Utility_MichiganConsumers.png";
        internal const string PUBLICSERVICE_IMAGELOCATION = "Non-Branded/Logo_Utility_PublicService.png";
        internal const string CONEDISON_IMAGELOCATION = "Non-Branded/Logo_Utility_ConEdison.png";
        internal const string NATIONALGRIDLI_IMAGELOCATION = "Non-Branded/Logo_Utility_NationalGrid.png";
        internal const string NATIONALGRIDNIMO_IMAGELOCATION = "Non-Branded/Logo_Utility_NationalGrid.png";
        internal const string NATIONALGRIDNY_IMAGELOCATION = "Non-Branded/Logo_Utility_NationalGrid.png";
        internal const string ORANGEANDROCKLAND_IMAGELOCATION = "Non-Branded/Logo_Utility_OrangeRockland.png";
        internal const string CENTRALHUDSON_IMAGELOCATION = "Non-Branded/Logo_Utility_CentralHudson.png";
        internal const string NATIONALFUEL_IMAGELOCATION = "Non-Branded/Logo_Utility_NationalFuel.png";
        internal const string COLUMBIAOHIO_IMAGELOCATION = "Non-Branded/Logo_Utility_ColumbiaGas.png";
        internal const string DUKE_IMAGELOCATION = "Non-Branded/Logo_Utility_Duke.png";
        internal const string EASTOHIO_IMAGELOCATION = "Non-Branded/Logo_Utility_Dominion.png";
        internal const string VECTREN_IMAGELOCATION = "Non-Branded/Logo_Utility_Vectren.png";
        internal const string AEPOHIO_IMAGELOCATION = "Non-Branded/Logo_Utility_AEP.png";
        internal const string AEPCSP_IMAGELOCATION = "Non-Branded/Logo_Utility_AEP.png";
        internal const string DAYTON_IMAGELOCATION = "Non-Branded/Logo_Utility_Dayton.png";
        internal const string DUQUESNE_IMAGELOCATION = "Non-Branded/Logo_Utility_Duquesne.png";
        internal const string PECO_IMAGELOCATION = "Non-Branded/Logo_Utility_PECO.png";
        internal const string PIKE_IMAGELOCATION = "Non-Branded/Logo_Utility_OrangeRockland.png";
        internal const string PPL_IMAGELOCATION = "Non-Branded/Logo_Utility_PPL.png";
        internal const string COLUMBIAPENN_IMAGELOCATION = "Non-Branded/Logo_Utility_ColumbiaGas.png";
        internal const string WESTPENN_IMAGELOCATION = "Non-Branded/Logo_Utility_WestPenn.png";
        internal const string METED_IMAGELOCATION = "Non-Branded/Logo_Utility_MetEd.png";
        internal const string CENTERPOINT_IMAGELOCATION = "Non-Branded/Logo_Utility_CenterPoint.png";
        internal const string ONCOR_IMAGELOCATION = "Non-Branded/Logo_Utility_Oncor.png";
        internal const string TNMP_IMAGELOCATION = "Non-Branded/Logo_Utility_TNMP.png";
        internal const string AEPC_IMAGELOCATION = "Non-Branded/Logo_Utility_AEP.png";
        internal const string AEPN_IMAGELOCATION = "Non-Branded/Logo_Utility_AEP.png";

        /// <summary>
        /// Commodity codes that are combined with a utility key to address _utilityPhoneNumber.
        /// GetPhoneNumber also uses them as its two fallbacks, electric first. Every utility in the
        /// phone table has an "el" entry, including utilities whose only number is filed under
        /// "el". Only 11 of the 41 utilities also have a "gas" entry.
        /// </summary>
        private const string ELECTRIC_COMMODITY_KEY = "el";
        private const string GAS_COMMODITY_KEY = "gas";

        /// <summary>
        /// Stays null until the first read of Instance, and is never reset after that.
        /// </summary>
        private static UtilityOutageHelper _instance;

        /// <summary>
        /// Utility key to display name. It covers the same 41 keys as _utilityIcon and the phone
        /// table.
        /// </summary>
        private readonly Dictionary<string, string> _utilityName;
        /// <summary>
        /// Maps the int from GetCompoundKey to a phone digit string. Because the key is an int and
        /// not the pair itself, every lookup must rebuild the same int through GetCompoundKey from
        /// the same two strings.
        /// </summary>
        private readonly Dictionary<int, string> _utilityPhoneNumber;
        /// <summary>
        /// Utility key to relative logo path, with the same 41 keys as _utilityName.
        /// </summary>
        private readonly Dictionary<string, string> _utilityIcon;

        /// <summary>
        /// Fills all three tables at once. Collection initializers call Add, so a repeated key
        /// throws ArgumentException here, and the error appears on the first read of Instance. Two
        /// different pairs whose compound ints come out equal also count as a repeated key.
        /// </summary>
        private UtilityOutageHelper()
        {
            // To add a utility, add a key constant and an entry here, in _utilityIcon, and at
            // least an "el" entry in the phone table. Otherwise its name, icon or number lookup
            // returns an empty string.
            _utilityName = new Dictionary<string, string>() {
                { AEPC_KEY, AEPC_LABEL },
                { AEPCSP_KEY, AEPCSP_LABEL },
                { AEPN_KEY, AEPN_LABEL },
                { AEPOHIO_KEY, AEPOHIO_LABEL },
                { AMEREN_KEY, AMEREN_LABEL },
                { BALTIMOREGASELECTRIC_KEY, BALTIMOREGASELECTRIC_LABEL },
                { CENTERPOINT_KEY, CENTERPOINT_LABEL },
                { CENTRALHUDSON_KEY, CENTRALHUDSON_LABEL },
                { COLUMBIAOHIO_KEY, COLUMBIAOHIO_LABEL },
                { COLUMBIAPENN_KEY, COLUMBIAPENN_LABEL },
                { COMED_KEY, COMED_LABEL },
                { CONEDISON_KEY, CONEDISON_LABEL },
                { CONNECTICUTLP_KEY, CONNECTICUTLP_LABEL },
                { DAYTON_KEY, DAYTON_LABEL },
                { DELMARVA_KEY, DELMARVAPOWER_LABEL },
                { DUKE_KEY, DUKE_LABEL },
                { DUQUESNE_KEY, DUQUESNE_LABEL },
                { EASTOHIO_KEY, EASTOHIO_LABEL },
                { METED_KEY, METED_LABEL },
                { MICHIGANCONSOLIDATED_KEY, MICHIGANCONSOLIDATED_LABEL },
                { MICHIGANCONSUMERS_KEY, MICHIGANCONSUMERS_LABEL },
                { NATIONALFUEL_KEY, NATIONALFUEL_LABEL },
                { NATIONALGRIDLI_KEY, NATIONALGRIDLI_LABEL },
                { NATIONALGRIDMECO_KEY, NATIONALGRIDMECO_LABEL },
                { NATIONALGRIDNIMO_KEY, NATIONALGRIDNIMO_LABEL },
                { NATIONALGRIDNY_KEY, NATIONALGRIDNY_LABEL },
                { NICORGAS_KEY, NICORGAS_LABEL },
                { NIPSCO_KEY, NIPSCO_LABEL },
                { ONCOR_KEY, ONCOR_LABEL },
                { ORANGEANDROCKLAND_KEY, ORANGEANDROCKLAND_LABEL },
                { PECO_KEY, PECO_LABEL },
                { PEOPLESGAS_KEY, PEOPLESGAS_LABEL },
                { PEPCO_KEY, PEPCO_LABEL },
                { PIKE_KEY, PIKE_LABEL },
                { POTOMACEDISON_KEY, POTOMACEDISON_LABEL },
                { PPL_KEY, PPL_LABEL },
                { PUBLICSERVICE_KEY, PUBLICSERVICE_LABEL },
                { TNMP_KEY, TNMP_LABEL },
                { UNITEDILLUMINATING_KEY, UNITEDILLUMINATING_LABEL },
                { VECTREN_KEY, VECTREN_LABEL },
                { WESTPENN_KEY, WESTPENN_LABEL }
            };

            // GetCompoundKey can be called while the object is still being built because it reads
            // no instance fields. Several entries hold literal digit strings instead of the
            // _NUMBER constants, for example "aepc", "mp", "ps" and the National Grid electric
            // entries. Editing those constants does not change these entries, so check both places
            // when a number changes.
            _utilityPhoneNumber = new Dictionary<int, string>()
            {
                { GetCompoundKey(AEPC_KEY, ELECTRIC_COMMODITY_KEY), "18662238508" },
                { GetCompoundKey(AEPCSP_KEY, ELECTRIC_COMMODITY_KEY), AEPCSP_NUMBER },
                { GetCompoundKey(AEPN_KEY, ELECTRIC_COMMODITY_KEY), "18662238508" },
                { GetCompoundKey(AEPOHIO_KEY, ELECTRIC_COMMODITY_KEY), AEPOHIO_NUMBER },
                { GetCompoundKey(AMEREN_KEY, ELECTRIC_COMMODITY_KEY), AMEREN_NUMBER },
                { GetCompoundKey(BALTIMOREGASELECTRIC_KEY, ELECTRIC_COMMODITY_KEY), BALTIMOREGASELECTRIC_NUMBER },
                { GetCompoundKey(BALTIMOREGASELECTRIC_KEY, GAS_COMMODITY_KEY), BALTIMOREGASELECTRIC_NUMBER },
                { GetCompoundKey(CENTERPOINT_KEY, ELECTRIC_COMMODITY_KEY), CENTERPOINT_NUMBER },
                { GetCompoundKey(CENTRALHUDSON_KEY, ELECTRIC_COMMODITY_KEY), CENTRALHUDSONELECTRIC_NUMBER },
                { GetCompoundKey(CENTRALHUDSON_KEY, GAS_COMMODITY_KEY), CENTRALHUDSONGAS_NUMBER },
                { GetCompoundKey(COLUMBIAOHIO_KEY, ELECTRIC_COMMODITY_KEY), COLUMBIAOHIO_NUMBER },
                { GetCompoundKey(COLUMBIAPENN_KEY, ELECTRIC_COMMODITY_KEY), COLUMBIAPENN_NUMBER },
                { GetCompoundKey(COMED_KEY, ELECTRIC_COMMODITY_KEY), COMED_NUMBER },
                { GetCompoundKey(CONEDISON_KEY, ELECTRIC_COMMODITY_KEY), CONEDISON_NUMBER },
                { GetCompoundKey(CONNECTICUTLP_KEY, ELECTRIC_COMMODITY_KEY), CONNECTICUTLP_NUMBER },
                { GetCompoundKey(DAYTON_KEY, ELECTRIC_COMMODITY_KEY), DAYTON_NUMBER },
                { GetCompoundKey(DELMARVA_KEY, ELECTRIC_COMMODITY_KEY), DELMARVAPOWERELECTRIC1_NUMBER },
                { GetCompoundKey(DELMARVA_KEY, GAS_COMMODITY_KEY), DELMARVAPOWERGAS_NUMBER },
                { GetCompoundKey(DUKE_KEY, ELECTRIC_COMMODITY_KEY), DUKEELECTRIC_NUMBER },
                { GetCompoundKey(DUKE_KEY, GAS_COMMODITY_KEY), DUKEGAS_NUMBER },
                { GetCompoundKey(DUQUESNE_KEY, ELECTRIC_COMMODITY_KEY), DUQUESNE_NUMBER },
                { GetCompoundKey(EASTOHIO_KEY, ELECTRIC_COMMODITY_KEY), EASTOHIO_NUMBER },
                { GetCompoundKey(METED_KEY, ELECTRIC_COMMODITY_KEY), "18885444877" },
                { GetCompoundKey(MICHIGANCONSOLIDATED_KEY, ELECTRIC_COMMODITY_KEY), MICHIGANCONSOLIDATEDELECTRIC_NUMBER },
                { GetCompoundKey(MICHIGANCONSOLIDATED_KEY, GAS_COMMODITY_KEY), MICHIGANCONSOLIDATEDGAS_NUMBER },
                { GetCompoundKey(MICHIGANCONSUMERS_KEY, ELECTRIC_COMMODITY_KEY), MICHIGANCONSUMERS_NUMBER },
                { GetCompoundKey(NATIONALFUEL_KEY, ELECTRIC_COMMODITY_KEY), NATIONALFUEL_NUMBER },
                { GetCompoundKey(NATIONALGRIDLI_KEY, ELECTRIC_COMMODITY_KEY), "18008675222" },
                { GetCompoundKey(NATIONALGRIDLI_KEY, GAS_COMMODITY_KEY), NATIONALGRIDLIGAS_NUMBER },
                { GetCompoundKey(NATIONALGRIDMECO_KEY, ELECTRIC_COMMODITY_KEY), NATIONALGRIDMASSELECTRIC_NUMBER },
                { GetCompoundKey(NATIONALGRIDMECO_KEY, GAS_COMMODITY_KEY), NATIONALGRIDMASSGAS_NUMBER },
                { GetCompoundKey(NATIONALGRIDNIMO_KEY, ELECTRIC_COMMODITY_KEY), "18008675222" },
                { GetCompoundKey(NATIONALGRIDNIMO_KEY, GAS_COMMODITY_KEY), NATIONALGRIDNIMOGAS_NUMBER },
                { GetCompoundKey(NATIONALGRIDNY_KEY, ELECTRIC_COMMODITY_KEY), "18008675222" },
                { GetCompoundKey(NATIONALGRIDNY_KEY, GAS_COMMODITY_KEY), NATIONALGRIDNYGAS_NUMBER },
                { GetCompoundKey(NICORGAS_KEY, ELECTRIC_COMMODITY_KEY), NICORGAS_NUMBER },
                { GetCompoundKey(NIPSCO_KEY, ELECTRIC_COMMODITY_KEY), NIPSCO_NUMBER },
                { GetCompoundKey(ONCOR_KEY, ELECTRIC_COMMODITY_KEY), ONCOR_NUMBER },
                { GetCompoundKey(ORANGEANDROCKLAND_KEY, ELECTRIC_COMMODITY_KEY), "18774344100" },
                { GetCompoundKey(ORANGEANDROCKLAND_KEY, GAS_COMMODITY_KEY), "18005335325" },
                { GetCompoundKey(PECO_KEY, ELECTRIC_COMMODITY_KEY), PECO_NUMBER },
                { GetCompoundKey(PEOPLESGAS_KEY, ELECTRIC_COMMODITY_KEY), PEOPLESGAS_NUMBER },
                { GetCompoundKey(PEPCO_KEY, ELECTRIC_COMMODITY_KEY), PEPCO_NUMBER },
                { GetCompoundKey(PIKE_KEY, ELECTRIC_COMMODITY_KEY), "18774344100" },
                { GetCompoundKey(PIKE_KEY, GAS_COMMODITY_KEY), "18005335325" },
                { GetCompoundKey(POTOMACEDISON_KEY, ELECTRIC_COMMODITY_KEY), "18885444877" },
                { GetCompoundKey(PPL_KEY, ELECTRIC_COMMODITY_KEY), PPL_NUMBER },
                { GetCompoundKey(PUBLICSERVICE_KEY, ELECTRIC_COMMODITY_KEY), PUBLICSERVICE_NUMBER },
                { GetCompoundKey(TNMP_KEY, ELECTRIC_COMMODITY_KEY), TNMP_NUMBER },
                { GetCompoundKey(UNITEDILLUMINATING_KEY, ELECTRIC_COMMODITY_KEY), UNITEDILLUMINATING_NUMBER },
                { GetCompoundKey(VECTREN_KEY, ELECTRIC_COMMODITY_KEY), VECTREN_NUMBER },
                { GetCompoundKey(WESTPENN_KEY, ELECTRIC_COMMODITY_KEY), "18885444877" }            
            };

            _utilityIcon = new Dictionary<string, string>() {
                { AEPC_KEY, AEPC_IMAGELOCATION },
                { AEPCSP_KEY, AEPCSP_IMAGELOCATION },
                { AEPN_KEY, AEPN_IMAGELOCATION },
                { AEPOHIO_KEY, AEPOHIO_IMAGELOCATION },
                { AMEREN_KEY, AMEREN_IMAGELOCATION },
                { BALTIMOREGASELECTRIC_KEY, BALTIMOREGASELECTRIC_IMAGELOCATION },
                { CENTERPOINT_KEY, CENTERPOINT_IMAGELOCATION },
                { CENTRALHUDSON_KEY, CENTRALHUDSON_IMAGELOCATION },
                { COLUMBIAOHIO_KEY, COLUMBIAOHIO_IMAGELOCATION },
                { COLUMBIAPENN_KEY, COLUMBIAPENN_IMAGELOCATION },
                { COMED_KEY, COMED_IMAGELOCATION },
                { CONEDISON_KEY, CONEDISON_IMAGELOCATION },
                { CONNECTICUTLP_KEY, CONNECTICUTLP_IMAGELOCATION },
                { DAYTON_KEY, DAYTON_IMAGELOCATION },
                { DELMARVA_KEY, DELMARVAPOWER_IMAGELOCATION },
                { DUKE_KEY, DUKE_IMAGELOCATION },
                { DUQUESNE_KEY, DUQUESNE_IMAGELOCATION },
                { EASTOHIO_KEY, EASTOHIO_IMAGELOCATION },
                { METED_KEY, METED_IMAGELOCATION },
                { MICHIGANCONSOLIDATED_KEY, MICHIGANCONSOLIDATED_IMAGELOCATION },
                { MICHIGANCONSUMERS_KEY, MICHIGANCONSUMERS_IMAGELOCATION },
                { NATIONALFUEL_KEY, NATIONALFUEL_IMAGELOCATION },
                { NATIONALGRIDLI_KEY, NATIONALGRIDLI_IMAGELOCATION },
                { NATIONALGRIDMECO_KEY, NATIONALGRIDMECO_IMAGELOCATION },
                { NATIONALGRIDNIMO_KEY, NATIONALGRIDNIMO_IMAGELOCATION },
                { NATIONALGRIDNY_KEY, NATIONALGRIDNY_IMAGELOCATION },
                { NICORGAS_KEY, NICORGAS_IMAGELOCATION },
                { NIPSCO_KEY, NIPSCO_IMAGELOCATION },
                { ONCOR_KEY, ONCOR_IMAGELOCATION },
                { ORANGEANDROCKLAND_KEY, ORANGEANDROCKLAND_IMAGELOCATION },
                { PECO_KEY, PECO_IMAGELOCATION },
                { PEOPLESGAS_KEY, PEOPLESGAS_IMAGELOCATION },
                { PEPCO_KEY, PEPCO_IMAGELOCATION },
                { PIKE_KEY, PIKE_IMAGELOCATION },
                { POTOMACEDISON_KEY, POTOMACEDISON_IMAGELOCATION },
                { PPL_KEY, PPL_IMAGELOCATION },
                { PUBLICSERVICE_KEY, PUBLICSERVICE_IMAGELOCATION },
                { TNMP_KEY, TNMP_IMAGELOCATION },
                { UNITEDILLUMINATING_KEY, UNITEDILLUMINATING_IMAGELOCATION },
                { VECTREN_KEY, VECTREN_IMAGELOCATION },
                { WESTPENN_KEY, WESTPENN_IMAGELOCATION }
            };
        }

        /// <summary>
        /// Lazy singleton accessor. The first read runs the constructor and stores the result;
        /// every later read returns that same object and its tables.
        /// </summary>
        public static UtilityOutageHelper Instance
        {
            get
            {
                // The tables are built only when the field is still null, so the constructor's
                // work happens once per stored instance.
                if (_instance == null)
                {
                    _instance = new UtilityOutageHelper();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Looks up the display name by exact key. For example, "dm" returns DELMARVAPOWER_LABEL.
        /// An unknown key returns string.Empty, not UNKNOWN_LABEL. A null key throws
        /// ArgumentNullException from Dictionary.ContainsKey.
        /// </summary>
        public string GetName(string utilityKey)
        {
            // ContainsKey is checked before the indexer, so a missing key gives an empty string
            // instead of a KeyNotFoundException.
            return _utilityName.ContainsKey(utilityKey) ? _utilityName[utilityKey] : string.Empty;
        }

        /// <summary>
        /// Resolves a phone number in three tries. First it tries the exact utility and commodity
        /// pair, then the utility's "el" entry, then its "gas" entry. If none match, it returns an
        /// empty string. An unrecognised commodity such as "water" therefore still gets the
        /// utility's electric number.
        /// </summary>
        public string GetPhoneNumber(string utilityKey, string commodityKey)
        {
            // Uses the same hashing as the constructor, so equal strings produce the int the table
            // was filled with. A null utilityKey or commodityKey throws NullReferenceException
            // inside UtilityCommodityKey.GetHashCode before any lookup happens.
            var key = GetCompoundKey(utilityKey, commodityKey);

            // Stays empty only when the utility key has no entry for either commodity. In practice
            // that means the utility key is not in the table.
            var value = string.Empty;
            if (_utilityPhoneNumber.ContainsKey(key))
            {
                // Exact match. For example, ("dm", "gas") returns DELMARVAPOWERGAS_NUMBER and
                // ("dm", "el") returns DELMARVAPOWERELECTRIC1_NUMBER.
                value = _utilityPhoneNumber[key];
            }
            else if (_utilityPhoneNumber.ContainsKey(GetCompoundKey(utilityKey, ELECTRIC_COMMODITY_KEY)))
            {
                // Electric fallback. For example, ("pg", "gas") has no "gas" entry, so the first
                // test fails. The "pg"/"el" entry exists, so PEOPLESGAS_NUMBER is returned.
                value = _utilityPhoneNumber[GetCompoundKey(utilityKey, ELECTRIC_COMMODITY_KEY)];
            }
            else if (_utilityPhoneNumber.ContainsKey(GetCompoundKey(utilityKey, GAS_COMMODITY_KEY)))
            {
                // Tried only after the electric entry is missing. With the current data every
                // known utility has an electric entry, so any known key is answered before this
                // branch is reached.
                value = _utilityPhoneNumber[GetCompoundKey(utilityKey, GAS_COMMODITY_KEY)];
            }

            // For example, ("zz", "el") matches nothing and returns "". Callers should treat an
            // empty string as "no number available".
            return value;
        }

        /// <summary>
        /// Same pattern as GetName: exact, case-sensitive lookup, string.Empty for an unknown key,
        /// and ArgumentNullException for a null key. For example, "cs" and "ao" both return the
        /// shared AEP image path.
        /// </summary>
        public string GetIcon(string utilityKey)
        {
            return _utilityIcon.ContainsKey(utilityKey) ? _utilityIcon[utilityKey] : string.Empty;
        }

        /// <summary>
        /// Turns a utility and commodity pair into the int key used by the phone table. It is
        /// public, so callers can build the same key themselves. The result depends on the
        /// runtime's string hashing, which .NET does not promise to keep stable across processes or
        /// versions. These ints only mean something against the table built in the same process, so
        /// don't save them or send them anywhere.
        /// </summary>
        public int GetCompoundKey(string utility, string commodity)
        {
            // A new key object is created on every call and thrown away once its hash code has
            // been read.
            var key = new UtilityCommodityKey()
            {
                Utility = utility,
                Commodity = commodity
            };
            // Only the hash code is returned, so the pair itself is never stored or compared.
            return key.GetHashCode();
        }
    }

    /// <summary>
    /// Holds a utility and commodity pair. In the code shown, it is used only to compute a hash
    /// code through GetCompoundKey.
    /// </summary>
    public class UtilityCommodityKey
    {
        public UtilityCommodityKey() { }

        /// <summary>
        /// The result depends only on the two strings' hash codes, so equal strings always give
        /// equal results within one process.
        /// </summary>
        public override int GetHashCode()
        {
            // Adds the two hashes. In C#'s default unchecked context, a sum beyond int range wraps
            // around instead of throwing. Addition does not depend on order, so swapping Utility
            // and Commodity gives the same int. Both properties must be non-null, or this line
            // throws NullReferenceException.
            return Utility.GetHashCode() + Commodity.GetHashCode();
        }

        /// <summary>
        /// The utility key part, for example "ct". It must be set before GetHashCode is called.
        /// </summary>
        public string Utility { get; set; }

        /// <summary>
        /// The commodity part, "el" or "gas" in the tables built here. Like Utility, it must be
        /// non-null before hashing.
        /// </summary>
        public string Commodity { get; set; }
    }
}
