/*
 * Checks that the program's start refuses to run and closes with its message, leaving
 * Module.webRef unset, and that GetFiles.getXMLFiles returns the sample game's player and map
 * documents but null for an unknown game.
 */
using System;
using System.Xml;
using Xunit;

namespace _483OnlineFullWorld.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartRefusesThisVersionAndCloses()
        {
            // The program's start runs on a thread of its own, as in a process of its own.
            System.Collections.Generic.List<string> messages = null;
            // The thread is set to STA before Start, and Join waits so that messages is assigned
            // before the asserts read it.
            System.Threading.Thread start = new System.Threading.Thread(() => messages = Game.Messages(() => Game.Call(typeof(Start), "Main")));
            start.SetApartmentState(System.Threading.ApartmentState.STA);
            start.Start();
            start.Join();

            Assert.Equal(new[] { "This version of software is no longer valid, please download the new software.  The application will now close." }, messages);
            Assert.Null(Module.webRef);
        }

        [Fact]
        public void GetFilesDownloadsTheSampleGameAndGivesNullForAMissingFile()
        {
            // The argument is a query string, and the file letter picks the player or map
            // document.
            XmlDocument player = GetFiles.getXMLFiles("gameNum=1&player=1&turn=0&file=p");
            XmlDocument map = GetFiles.getXMLFiles("gameNum=1&player=1&turn=0&file=m");

            Assert.Equal("england", player.SelectSingleNode("gameInfo/playerinfo/@nation").Value);
            Assert.Equal(10, map.SelectNodes("gameInfo/territories/territory").Count);
            // Only gameNum differs from the map query above, and this query yields null.
            Assert.Null(GetFiles.getXMLFiles("gameNum=9&player=1&turn=0&file=m"));
        }
    }
}
