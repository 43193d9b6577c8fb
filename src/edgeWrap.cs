namespace _483OnlineFullWorld
{
    /// <summary>
    /// A wrap square: it sits at (left, top) in fromTerr and takes a unit to (toX, toY) in toTerr.
    /// </summary>
    class edgeWrap
    {
        public string fromTerr;
        public string toTerr;
        public string toLabel;
        public int left;
        public int top;
        public int toX;
        public int toY;
    }//end class edgeWrap
}
