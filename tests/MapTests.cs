using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _483OnlineFullWorld.Tests
{
    public class MapTests
    {
        [Fact]
        public void MapOpensWithOwnersColoursSeasUnitsAndStatusBar()
        {
            using (Game game = new Game())
            {
                Assert.Equal(Color.FromArgb(200, 30, 30), game.Pixel(Game.Province(0)));       // england, incorporated
                Assert.Equal(Color.FromArgb(130, 70, 200), game.Pixel(Game.Province(4)));      // france
                Assert.Equal(Color.FromArgb(255, 255, 255), game.Pixel(Game.Province(3)));                        // not incorporated
                Assert.Equal(Color.FromArgb(0, 0, 255), game.Pixel(Game.Sea(0)));
                Assert.Equal(Color.FromArgb(0, 0, 0), game.Pixel(new Point(82, 145)));                      // own infantry
                Assert.Equal("My Nation: England", game.StatusText("sBarNation"));
                Assert.Equal("Starting Money: 200", game.StatusText("sBarMoney"));
                Assert.True(game.Field<ToolStripMenuItem>("mnuPhase").Enabled);

                Assert.Equal("cavalry", game.Unit("england", "cavalry", "serdylosk").unitType);
                Assert.Equal("multi", game.Unit(null, "multi", "naryanmar").unitType);
                Assert.Equal("multi", game.Unit(null, "multi", "north").unitType);
                Assert.Equal("infantry", ((shipBox)game.Unit("england", "merchantman", "barents")).shipCargo[0].unitType);
            }
        }

        [Fact]
        public void FullWorldMapAndEditorOpen()
        {
            using (Game game = new Game("f1483"))
            {
                Assert.Equal(Color.FromArgb(200, 30, 30), game.Pixel(Game.Province(0)));
                Assert.Equal("My Nation: England", game.StatusText("sBarNation"));
            }
            using (Game game = new Game("editor"))
            {
                Assert.Equal((int)Module.iGameType.EUROPE_1483, Module.gameType);
                Assert.Equal("My Nation: Observer", game.StatusText("sBarNation"));
                Assert.Equal(Color.FromArgb(255, 255, 255), game.Pixel(Game.Province(0)));
                Assert.Equal(Color.FromArgb(0, 0, 255), game.Pixel(Game.Sea(0)));
            }
        }

        [Fact]
        public void PhaseMenuIsDisabledWhenTheTurnCannotBePlayed()
        {
            using (Game game = new Game(allowPlayTurn: false))
            {
                Assert.False(game.Field<ToolStripMenuItem>("mnuPhase").Enabled);
            }
        }

        [Fact]
        public void GameTypesThatAreNoMapAreRefused()
        {
            Module.gameTypeString = "w1600";
            Assert.False(new InitGlobals().SetGameTypeAndGlobals());
            Module.gameTypeString = "editor";
            Module.editorAs = (int)Module.iGameType.EDITOR;
            Assert.False(new InitGlobals().SetGameTypeAndGlobals());

            GetStaticMapVariables map = new GetStaticMapVariables();
            Assert.Empty(map.getPNames());
            Assert.Empty(map.getSNames());
            Assert.Equal(-1, map.getMapWidth());
            Assert.Equal(-1, map.getMapHeight());
        }

        [Fact]
        public void MouseOverShowsOwnerOrSeaLabel()
        {
            using (Game game = new Game())
            {
                game.Pick(MouseButtons.None, 2, Game.Province(4));
                Assert.Equal("France", game.StatusText("sBarMouseOver"));
                game.Pick(MouseButtons.None, 2, Game.Sea(1));
                Assert.Equal("Artic", game.StatusText("sBarMouseOver"));
                game.Pick(MouseButtons.None, 2, new Point(20, 620));
                Assert.Equal("NONE", game.StatusText("sBarMouseOver"));
            }
        }

        [Fact]
        public void KeysWheelAndScrollBarsPanAndZoomInsideTheMap()
        {
            using (Game game = new Game())
            {
                game.Key('d');
                game.Key('s');
                Assert.Equal(-100.0, game.Field<double>("px"));
                Assert.Equal(100.0, game.Field<double>("py"));
                game.Key('a');
                game.Key('w');
                game.Key('a');
                game.Key('w');
                Assert.Equal(0.0, game.Field<double>("px"));
                Assert.Equal(0.0, game.Field<double>("py"));

                game.Key('z');
                Assert.Equal(1.1, game.Field<double>("pz"), 6);
                game.Key('x');
                game.Key('x');
                Assert.Equal(1 / 1.1, game.Field<double>("pz"), 6);
                for (int i = 0; i < 50; i++)
                    Game.Call(game.Map, "map_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                Assert.Equal(game.Field<double>("MAX_ZOOM_OUT"), game.Field<double>("pz"), 6);
                game.Key('c');
                Assert.Equal(1.0, game.Field<double>("pz"));

                Game.Call(game.Map, "hScrollBar1_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbPosition, 50000));
                Game.Call(game.Map, "vScrollBar1_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbPosition, 300));
                Assert.Equal(game.Field<int>("wnd_w") - 7 * 512, game.Field<double>("px"), 6);
                Assert.Equal(300.0, game.Field<double>("py"));
                game.Key('q');
                Assert.Equal(0.0, game.Field<double>("px"));
                Assert.Equal(0.0, game.Field<double>("py"));
            }
        }

        [Fact]
        public void ViewMenuAndKeysToggleLayersAndFontsSwitch()
        {
            using (Game game = new Game())
            {
                Point infantry = new Point(82, 145);
                game.Key('1');
                Assert.Equal(Color.FromArgb(200, 30, 30), game.Pixel(infantry));
                Game.Call(game.Map, "unitsToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(Color.FromArgb(0, 0, 0), game.Pixel(infantry));

                foreach (char key in "2345")
                    game.Key(key);
                Game.Call(game.Map, "viewToolStripMenuItem_Click", null, EventArgs.Empty);
                foreach (string item in new[] { "portsToolStripMenuItem", "citiesToolStripMenuItem", "namesToolStripMenuItem", "wrapSquaresToolStripMenuItem" })
                    Assert.False(game.Field<ToolStripMenuItem>(item).Checked, item);
                Assert.NotEqual(Color.FromArgb(0, 0, 0), game.Pixel(new Point(55, 635)));                   // wrap square hidden
                foreach (string item in new[] { "portsToolStripMenuItem", "citiesToolStripMenuItem", "namesToolStripMenuItem", "wrapSquaresToolStripMenuItem" })
                    Game.Call(game.Map, item.Replace("ToolStripMenuItem", "") + "ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(Color.FromArgb(0, 0, 0), game.Pixel(new Point(55, 635)));

                Game.Call(game.Map, "lowToolStripMenuItem_Click", null, EventArgs.Empty);
                Game.Call(game.Map, "viewToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(game.Field<ToolStripMenuItem>("lowToolStripMenuItem").Checked);
                Game.Call(game.Map, "highToolStripMenuItem_Click", null, EventArgs.Empty);
                Game.Call(game.Map, "viewToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(game.Field<ToolStripMenuItem>("highToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void ActivePlayersAreReadFromTheServer()
        {
            using (Game game = new Game())
            {
                Assert.Equal(0, Module.activePlayers[Array.IndexOf(Module.nNames, "england")]);
                Assert.Equal(1, Module.activePlayers[Array.IndexOf(Module.nNames, "samoyedes")]);
            }
        }
    }
}
