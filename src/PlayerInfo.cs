using System;
using System.Xml;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// The signed-in player and the turn being played: the two downloaded game files and the state
    /// of the phases.
    /// </summary>
    internal struct PlayerInfo
    {
        public static int playerId = 0;
        public static XmlDocument playerInfo;
        public static XmlDocument mapInfo;
        public static string dispName;
        public static int resources = 0;
        public static bool isTribal = false;

        // Phase 0 is the start of the turn and phase 11 sends it.
        public static int phase = 0;
        public static String[] phases = { "Start of Turn", "Naval Moves", "Splitting Land Stacks", "Land Moves",
            "Buying Land Units", "Buying Ships", "Cities", "Economic Development", "Incorporation", "Gifts",
            "Last Turn Vote", "Sending the Turn" };

        public static bool hasVoted = false;
        public static bool isLastTurn = false;
    }
}
