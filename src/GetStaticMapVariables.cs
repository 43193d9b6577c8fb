using System;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// The fixed names and size of the map of Module.gameType. All map types share the placeholder
    /// map of Coords; a type that is not a map gives empty lists and -1.
    /// </summary>
    class GetStaticMapVariables
    {
        private static String[] pnames = { "serdylosk", "verkuta", "inta", "pechora", "naryanmar", "voyvoz", "ovdel", "berezova",
            "pionersky", "igram" };

        // In the order of Europe1483Moves.connectorReference, so that its tables line up by index.
        private static String[] snames = { "barents", "artic", "norwegian", "neAtlantic", "icelandstraits", "ncAtlantic",
            "nAtlantic", "north", "english", "skagerrak", "baltic", "bothnia", "irish", "mAtlantic", "biscay", "eAtlantic",
            "cAtlantic", "scAtlantic", "gibralter", "costaDelSol", "costaBrava", "wMed", "tyrrhenian", "ionian", "adriatic",
            "aegean", "mMed", "eMed", "wBlack", "azov", "eBlack", "canary", "verde", "grain", "ivory", "guinea", "sAtlantic",
            "santamaria", "skeleton", "goodhope", "mozambique", "formosa", "eindian", "red", "sArabian", "nArabian",
            "persian", "arel", "nCaspian", "sCaspian" };

        private static String[] wrapsFrom = { "barents", "serdylosk" };
        private static String[] wrapsTo = { "artic", "berezova" };

        private bool isMap()
        {
            return Module.gameType >= 0 && Module.gameType < (int)Module.iGameType.EDITOR;
        }

        public String[] getPNames()
        {
            return isMap() ? pnames : new String[0];
        }

        public String[] getSNames()
        {
            return isMap() ? snames : new String[0];
        }

        public String[] getWrapsFrom()
        {
            return isMap() ? wrapsFrom : new String[0];
        }

        public String[] getWrapsTo()
        {
            return isMap() ? wrapsTo : new String[0];
        }

        public int getMapHeight()
        {
            return isMap() ? 512 * Coords.europeMapY.Length : -1;
        }

        public int getMapWidth()
        {
            return isMap() ? 512 * Coords.europeMapX.Length : -1;
        }
    }
}
