namespace _483OnlineFullWorld
{
    /// <summary>
    /// Phase 7: economic development. Form1 asks for one attempt on each territory the player
    /// clicks and sends the attempts made with the turn.
    /// </summary>
    public class econDev : phaseWindow
    {
        private const int PRICE = 10;

        private static econDev singleton;

        public static econDev getEconDev()
        {
            if (singleton == null || singleton.IsDisposed)
                singleton = new econDev();
            return singleton;
        }

        private econDev()
            : base("Economic Development", "Click an incorporated territory of yours to attempt its development, once a turn. An attempt costs " + PRICE + " times the resource value.")
        {
        }

        /// <summary>
        /// Pays for one attempt on a territory of that resource value; false when the money is short.
        /// </summary>
        public bool econ(int resources)
        {
            return pay(PRICE * resources);
        }
    }
}
