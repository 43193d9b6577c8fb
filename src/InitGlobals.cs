/*
 * Turns Module.gameTypeString into the index Module.gameType and, for a valid type, points
 * Module's nation lists at this file's tables and allocates the per-nation arrays that other code
 * indexes by nation position. For the editor type it first swaps in Module.editorAs and downloads
 * that type's player and map files into PlayerInfo. Module.gameTypeString must be set before the
 * call, and the call must come before anything reads Module.nNames or Module.dispNames.
 */
using System;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Sets the game type from Module.gameTypeString and fills the nation tables of Module for it.
    /// </summary>
    class InitGlobals
    {
        // The nations in the order of Form1's nation list, "np" (no player) last.
        private static string[] nations = { "scotland", "england", "portugal", "morocco", "spain", "hasfid", "egypt",
            "naples", "venice", "france", "germany", "denmark", "sweden", "poland", "hungry", "teutonicOrder", "russia",
            "kazan", "goldenhorde", "ottomans", "turks", "uzbeck", "mongol", "herat", "samarkand", "kashmir", "india",
            "bahamani", "bengal", "tibet", "china", "jurchen", "korea", "khemer", "siam", "brunei", "japan", "okayama",
            "vijaynagara", "papuans", "samoyedes", "tunguses", "aeta", "murngin", "aranda", "kamilaroi", "karadjeri",
            "thawa", "moriori", "rapanui", "yemen", "songhoy", "kanem", "mali", "benin", "manikongo", "nubia", "ethiopia",
            "zanzibar", "sofala", "mwenemutapa", "mthethwa", "kalyl", "yamaha", "tswana", "dinka", "tarascan", "cahokian",
            "aztec", "chechen", "copan", "palenque", "pueblo", "incan", "quinto", "tupi", "tembe", "antiuuyu", "cayapo",
            "chiquito", "tehuelche", "iroquiyus", "montagnais", "cherokee", "seminols", "comanche", "yokuts", "chinook",
            "crow", "potawatomi", "cree", "chipewyan", "reaver", "kutchin", "khotana", "np" };

        /// <summary>
        /// 96 entries, matching nations position for position, so an index found in Module.nNames
        /// reads its display name here.
        /// </summary>
        private static string[] displayNames = { "Scotland", "England", "Portugal", "Morocco", "Spain", "Hafsids", "Egypt",
            "Naples", "Venice", "France", "Germany", "Denmark", "Sweden", "Poland", "Hungary", "Teutonic Order", "Russia",
            "Kazan", "Golden Horde", "Ottomans", "Turks", "Uzbeks", "Mongols", "Herat", "Samarkand", "Kashmir", "India",
            "Bahmani", "Bengal", "Tibet", "China", "Jurchen", "Korea", "Khmer", "Siam", "Brunei", "Japan", "Okayama",
            "Vijayanagara", "Papuans", "Samoyedes", "Tunguses", "Aeta", "Murngin", "Aranda", "Kamilaroi", "Karadjeri",
            "Thawa", "Moriori", "Rapa Nui", "Yemen", "Songhai", "Kanem", "Mali", "Benin", "Manikongo", "Nubia", "Ethiopia",
            "Zanzibar", "Sofala", "Mwenemutapa", "Mthethwa", "Kalyl", "Yamaha", "Tswana", "Dinka", "Tarascans", "Cahokians",
            "Aztecs", "Chechen", "Copan", "Palenque", "Pueblo", "Incas", "Quinto", "Tupi", "Tembe", "Antiuuyu", "Cayapo",
            "Chiquito", "Tehuelche", "Iroquois", "Montagnais", "Cherokee", "Seminoles", "Comanche", "Yokuts", "Chinook",
            "Crow", "Potawatomi", "Cree", "Chipewyan", "Reaver", "Kutchin", "Khotana", "No Player" };

        /// <summary>
        /// Keys as written in nations, not display names.
        /// </summary>
        private static string[] tribalPeoples = { "papuans", "samoyedes", "tunguses", "aeta", "murngin", "aranda", "kamilaroi",
            "karadjeri", "thawa", "moriori", "rapanui", "mthethwa", "tswana", "dinka", "cahokian", "pueblo", "tupi", "tembe",
            "cayapo", "chiquito", "tehuelche", "iroquiyus", "montagnais", "cherokee", "seminols", "comanche", "yokuts",
            "chinook", "crow", "potawatomi", "cree", "chipewyan", "kutchin", "khotana" };

        /// <summary>
        /// Names as written in the sea zone list of GetStaticMapVariables.
        /// </summary>
        private static string[] deepSeas = { "nAtlantic", "mAtlantic", "cAtlantic", "sAtlantic", "eindian" };

        /// <summary>
        /// Returns false for a game type that is not in Module.gameTypeList, or an editor map type
        /// that is not a map. The editor downloads an observer's player file and the map of its type.
        /// </summary>
        public bool SetGameTypeAndGlobals()
        {
            // IndexOf gives -1 when the string is not in the list, and the check further down then
            // returns false.
            Module.gameType = Array.IndexOf(Module.gameTypeList, Module.gameTypeString);
            if (Module.gameType == (int)Module.iGameType.EDITOR)
            {
                // editorAs names the map type whose files the editor loads.
                Module.gameType = Module.editorAs;
                if (Module.gameType < 0 || Module.gameType == (int)Module.iGameType.EDITOR)
                    return false;
                // With editorNumPlayers at 4, the player file query ends in "&players=4&file=p"
                // and the map query ends in "&players=4&file=m".
                string file = "editor=" + Module.gameTypeList[Module.gameType] + "&players=" + Module.editorNumPlayers + "&file=";
                // getXMLFiles gives null on a failed download, and the method still returns true
                // in that case.
                PlayerInfo.playerInfo = GetFiles.getXMLFiles(file + "p");
                PlayerInfo.mapInfo = GetFiles.getXMLFiles(file + "m");
            }
            if (Module.gameType < 0)
                return false;

            // Only array references are assigned, so Module shares these static tables rather than
            // copies of them.
            Module.nNames = nations;
            Module.dispNames = displayNames;
            Module.tribes = tribalPeoples;
            Module.deepSeaZones = deepSeas;

            // Each call allocates new 96-slot arrays, so gifts, diplomacy flags and active players
            // start at zero or false, and the nColors rows start null.
            Module.nColors = new int[nations.Length][];
            Module.m_gifts = new int[nations.Length];
            Module.diplomacy = new bool[nations.Length];
            Module.activePlayers = new int[nations.Length];
            return true;
        }
    }
}
