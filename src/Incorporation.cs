namespace _483OnlineFullWorld
{
    /// <summary>
    /// The window of the incorporation phase: its rule and the money left.
    /// Form1 acts on the territory clicked.
    /// </summary>
    public class Incorporation : phaseWindow
    {
        private static Incorporation singleton;

        public static Incorporation getIncorporation()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new Incorporation();
            return singleton;
        }

        private Incorporation()
            : base("Incorporation", "Click a territory of yours that is not incorporated. It costs twice the resource value, doubled again when the territory has a city.")
        {
        }
    }
}
