using System;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Unit type names as the game files write them. The position in allunits is the unit index:
    /// 0 to 4 the land units, 5 to 7 the ships, 8 the multi marker, 9 port and 10 tribal city.
    /// </summary>
    internal struct UnitInfo
    {
        public static String[] allunits = { "cavalry", "artillery", "general", "infantry", "knight",
            "sol", "frigate", "merchantman", "multi", "port", "tribalcity" };
        public static String[] lunits = { "cavalry", "artillery", "general", "infantry", "knight" };
        public static String[] sunits = { "sol", "frigate", "merchantman" };
    }
}
