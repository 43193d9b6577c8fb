namespace _483OnlineFullWorld
{
    /// <summary>
    /// The window of the cities phase: its rule and the money left.
    /// Form1 acts on the territory clicked.
    /// </summary>
    public class newCity : phaseWindow
    {
        private static newCity singleton;

        public static newCity getPCity()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new newCity();
            return singleton;
        }

        private newCity()
            : base("Cities", "Click an incorporated territory of yours that has no city. The resource value must be at least 3, and a city costs 10 times the resource value.")
        {
        }
    }
}
