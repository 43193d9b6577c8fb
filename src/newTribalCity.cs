namespace _483OnlineFullWorld
{
    /// <summary>
    /// The window of the tribal cities phase: its rule and the money left.
    /// Form1 acts on the territory clicked.
    /// </summary>
    public class newTribalCity : phaseWindow
    {
        private static newTribalCity singleton;

        public static newTribalCity getTCity()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new newTribalCity();
            return singleton;
        }

        private newTribalCity()
            : base("Tribal Cities", "Click an incorporated territory of yours to found a tribal city for 50. A territory holds one tribal city, and once any tribal city stands, you need five units in the territory.")
        {
        }
    }
}
