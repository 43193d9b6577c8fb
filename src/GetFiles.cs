using System;
using System.Xml;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Downloads the game's XML files from the game server.
    /// </summary>
    internal struct GetFiles
    {
        /// <summary>
        /// query names the file, for example "gameNum=12&amp;player=7&amp;turn=0&amp;file=m". Returns
        /// null when the download fails.
        /// </summary>
        public static XmlDocument getXMLFiles(string query)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load("http://www.strategy-game.example/get_xml_file.php?" + query);
                return doc;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
