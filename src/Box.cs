//General superclass

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Base record for a piece on the map. startCountry and endCountry hold its zone before and
    /// after the move.
    /// </summary>
    class Box
    {
        public double ColorRed;
        public double ColorGreen;
        public double ColorBlue;
        public string owner;
        public bool visible;
        public bool build;
        public int left;
        public int top;
        public string unitType;
        public int unitIndex;
        public string endCountry;
        public string startCountry;
        public int number;
        public bool selected;
        public int startCountryIndex;
        public int endCountryIndex;
    }//end class Box


    class unitBox : Box
    {
        public bool beachland;
        public unitBox childStack;
        public shipBox ship;

        public int load;
    }//end class unitBox


    class shipBox : Box
    {
        public static int SOL_LOAD = 1;
        public static int MM_LOAD = 2;


        public int maxLoad;
        public int usedLoad;
        /// <summary>
        /// Slots 0 through maxLoad inclusive, so the array needs maxLoad + 1 entries. A null entry
        /// is an empty slot.
        /// </summary>
        public unitBox[] shipCargo;
        public int unloaded;

        /// <summary>
        /// Checks the cargo slots for a loaded unit.
        /// A ship of unit type 6 never counts as loaded.
        /// </summary>
        /// <returns></returns>
        public bool isLoaded()
        {
            if (this.unitIndex != 6)
            {
                // The loop bound is inclusive, matching the cargo slot count.
                for (int i = 0; i <= this.maxLoad; i++)
                {
                    if (this.shipCargo[i] != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }


    }//end class shipBox
}
