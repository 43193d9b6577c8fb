/*
 * Holds shared program state in static fields, so every form reads and writes one copy: the chosen
 * game type as a number and as a string, editor settings, per-nation name and color tables, and
 * the browser form reference.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace _483OnlineFullWorld
{
    internal struct Module
    {
        public const int software_id = 1;
        
        // IMPORTANT DATA OBJECTS

        // STATIC ARRAYS - START INITIALLITY.
        public static string[] gameTypeList = { "e1483", "e1430", "f1483", "editor" };
        public static int[][] nColors;
        /// <summary>
        /// These start as empty arrays rather than null, so reading Length gives zero before any
        /// data loads.
        /// </summary>
        public static string[] nNames = new string[] { };
        public static string[] dispNames = new string[] { };
        public static string[] tribes = new string[] { };
        public static string[] deepSeaZones = new string[] { };

        // DYNAMIC ARRAYS
        // pretty much anything else.
        public static int[] myColors = new int[3];
        public static int[] m_gifts;
        public static bool[] diplomacy;
        public static int[] activePlayers;
        
        /// <summary>
        /// The value -1 matches no iGameType member and no gameTypeList index.
        /// </summary>
        public static int gameType = -1;
        public static int editorAs = -1;
        public static String editorAsString = "";
        public static int editorNumPlayers = 0;
        public static string gameTypeString = "";
        public static int mapLoads = 0;
        public static bool allowPlayTurn = true;
        public static OnlineBrowserForm webRef;

        public enum iGameType
        {
            EUROPE_1483 = 0,
            EUROPE_1430 = 1,
            FULL_WORLD_1483 = 2,
            EDITOR = 3
        }
    }
}
