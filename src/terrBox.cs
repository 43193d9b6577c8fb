namespace _483OnlineFullWorld
{
    /// <summary>
    /// One territory of the map as Form1 reads it from the map data, with the purchases, cities,
    /// incorporation, development and gift made on it this turn.
    /// </summary>
    class terrBox
    {
        public string name;
        public string label;
        public string owner;
        public string core;
        public int countryIndex;
        public int resources;
        public int fort;
        public int totPurchased;
        public int turns_owned;
        public bool port;
        public bool inc;
        public bool newInc;
        public bool buyCity;
        public bool buyPort;
        public bool econDev;
        public bool gifted;
        public bool selected;
        public double r;
        public double g;
        public double b;
        public int xLabelCoord;
        public int yLabelCoord;
        public int xLowerBound;
        public int xUpperBound;
        public int yLowerBound;
        public int yUpperBound;
    }//end class terrBox
}
