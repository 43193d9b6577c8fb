using System;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Map geometry. The real outlines are missing, so this is a plain placeholder map of
    /// rectangles: cc holds one outline per province in pnames order, sc one per sea zone in snames
    /// order. Outlines are x, y pairs with y growing downward; the first corner is the top left.
    /// </summary>
    internal struct Coords
    {
        // The ten provinces in two rows of five, the 50 sea zones below them in rows of ten.
        public static int[][] cc = grid(10, 5, 40, 100, 240, 260);
        public static int[][] sc = grid(50, 10, 40, 650, 340, 340);

        // Unit outlines by unit index: five land units, three ships, the multi marker (drawn as a
        // circle instead), port and tribal city.
        private static int[] landUnit = { 0, 0, 30, 0, 30, 22, 0, 22 };
        private static int[] ship = { 0, 6, 36, 6, 30, 18, 6, 18 };
        public static int[][] coordReference = { landUnit, landUnit, landUnit, landUnit, landUnit, ship, ship, ship,
            landUnit, new int[] { 0, 0, 12, 0, 12, 12, 0, 12 }, new int[] { 0, 24, 14, 0, 28, 24 } };

        // The owner's colour is drawn in these, one per unit index.
        private static int[] landShield = { 2, 2, 12, 2, 12, 20, 2, 20 };
        private static int[] shipShield = { 8, 8, 16, 8, 16, 16, 8, 16 };
        public static int[][] shieldReference = { landShield, landShield, landShield, landShield, landShield, shipShield,
            shipShield, shipShield, landShield, new int[] { 3, 3, 9, 3, 9, 9, 3, 9 }, landShield };

        // Where a unit's number is written, one x, y pair per unit index: below the outline, which
        // is drawn black.
        public static int[][] lblReference = { new int[] { 10, 36 }, new int[] { 10, 36 }, new int[] { 10, 36 },
            new int[] { 10, 36 }, new int[] { 10, 36 }, new int[] { 14, 32 }, new int[] { 14, 32 }, new int[] { 14, 32 },
            new int[] { 0, 0 }, new int[] { 0, 0 }, new int[] { 0, 0 } };

        // The used width of each column and height of each row of the 512-pixel background tiles.
        public static int[] europeMapX = { 512, 512, 512, 512, 512, 512, 512 };
        public static int[] europeMapY = { 512, 512, 512, 512, 512 };

        private static int[][] grid(int count, int columns, int left, int top, int width, int height)
        {
            int[][] outlines = new int[count][];
            for (int i = 0; i < count; i++)
            {
                int x = left + (i % columns) * width;
                int y = top + (i / columns) * height;
                outlines[i] = new int[] { x, y, x + width - 20, y, x + width - 20, y + height - 20, x, y + height - 20 };
            }
            return outlines;
        }
    }
}
