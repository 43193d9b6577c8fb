/*
 * Gives the 1430 Europe game the 1483 Europe move tables: each field references the matching 1483
 * array, so both names share one array.
 */
using System;

namespace _483OnlineFullWorld
{
    internal struct Europe1430Moves
    {
        public static String[][] oneReference = Europe1483Moves.oneReference;
        public static String[][] twoReference = Europe1483Moves.twoReference;
        public static String[][] threeReference = Europe1483Moves.threeReference;
        public static String[][] fourReference = Europe1483Moves.fourReference;
        public static String[][] connectorReference = Europe1483Moves.connectorReference;
    }

}
