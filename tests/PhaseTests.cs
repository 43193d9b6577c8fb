using System;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace _483OnlineFullWorld.Tests
{
    public class PhaseTests
    {
        const int serdylosk = 0, verkuta = 1, inta = 2, pechora = 3, ovdel = 6, berezova = 7, pionersky = 8;

        static void Press(Control window, string button)
        {
            foreach (Control control in window.Controls)
                if (control is Button && control.Text == button)
                    ((Button)control).PerformClick();
            Game.Settle();
        }

        static void Order(Form window, params int[] counts)
        {
            NumericUpDown[] boxes = Game.Get<NumericUpDown[]>(window, "counts");
            for (int i = 0; i < counts.Length; i++)
                boxes[i].Value = counts[i];
            Press(window, "Buy");
        }

        [Fact]
        public void PhaseMenuStepsThroughThePhasesOpeningEachWindow()
        {
            using (Game game = new Game())
            {
                game.NextPhase();
                Assert.Equal("obtebex VelvaVo -- Naval Moves", game.Map.Text);
                Assert.Equal("Continue to Splitting Land Stacks", game.Field<ToolStripMenuItem>("mnuPhase").Text);

                game.ToPhase(4);
                Form land = buyLandUnits.getLandUnits();
                Assert.True(land.Visible);
                Form[] windows = new Form[11];
                for (int phase = 5; phase <= 10; phase++)
                {
                    game.NextPhase();
                    windows[phase] = phase == 5 ? (Form)buySeaUnits.getSeaUnits() : phase == 6 ? (Form)newCity.getPCity()
                        : phase == 7 ? (Form)econDev.getEconDev() : phase == 8 ? (Form)Incorporation.getIncorporation()
                        : phase == 9 ? (Form)gifts.getGifts() : vote.getVote();
                    Assert.True(windows[phase].Visible, "phase " + phase);
                    Assert.True((phase == 5 ? land : windows[phase - 1]).IsDisposed, "phase " + phase);
                }
                Assert.Equal("obtebex VelvaVo -- Last Turn Vote", game.Map.Text);

                game.NextPhase();                                                              // no vote yet
                Assert.Equal(10, PlayerInfo.phase);
            }
        }

        [Fact]
        public void ATribeSkipsIncorporationAndKeepsTerritoriesWithTribalCities()
        {
            using (Game game = new Game(player: 2))
            {
                game.ToPhase(6);
                Assert.True(newTribalCity.getTCity().Visible);
                game.ToPhase(8);
                Assert.Equal(9, PlayerInfo.phase);

                Game.Get<ComboBox>(gifts.getGifts(), "nations").SelectedIndex = Array.IndexOf(Module.nNames, "france");
                game.Click(Game.Province(ovdel));                                             // holds a tribal city
                game.Click(Game.Province(berezova));
                Assert.Equal("samoyedes", game.Territory("ovdel").owner);
                Assert.Equal("france", game.Territory("berezova").owner);
            }
        }

        [Fact]
        public void LandUnitsAreBoughtAndPlacedInACityWithinItsBuildLimit()
        {
            using (Game game = new Game())
            {
                game.ToPhase(4);
                buyLandUnits window = buyLandUnits.getLandUnits();
                Order(window, 1, 0, 0, 2);
                Assert.Equal(170, PlayerInfo.resources);
                game.Click(Game.Province(serdylosk));
                Box infantry = game.Units[game.Units.Count - 1] as Box;
                Assert.Equal(new object[] { "infantry", 2, true }, new object[] { infantry.unitType, infantry.number, infantry.build });
                Assert.False(window.isAnythingToPlace());

                Order(window, 0, 0, 0, 5);
                var messages = Game.Messages(() => game.Click(Game.Province(verkuta)));          // resources 4, not core
                Assert.Equal(new[] { "You have exceeded your build limits for this territory." }, messages);
                game.Click(Game.Province(serdylosk));                                         // core: no limit
                Assert.Equal(8, game.Territory("serdylosk").totPurchased);

                Game.Get<CheckBox>(window, "port").Checked = true;
                Press(window, "Buy");
                Assert.Equal(110, PlayerInfo.resources);
                game.Click(Game.Province(verkuta));                                           // has a port: refunded
                Assert.Equal(120, PlayerInfo.resources);
                Game.Get<CheckBox>(window, "port").Checked = true;
                Press(window, "Buy");
                game.Click(Game.Province(serdylosk));
                Assert.True(game.Territory("serdylosk").port && game.Territory("serdylosk").buyPort);
            }
        }

        [Fact]
        public void ATribeBuysOnlyFromATribalCity()
        {
            using (Game game = new Game(player: 2))
            {
                game.ToPhase(4);
                Order(buyLandUnits.getLandUnits(), 0, 0, 0, 1);
                var messages = Game.Messages(() => game.Click(Game.Province(berezova)));
                Assert.Equal(new[] { "You cannot build out of a city that has moved." }, messages);
                game.Click(Game.Province(ovdel));
                Assert.True(game.Unit("samoyedes", "infantry", "ovdel") != null && ((Box)game.Units[game.Units.Count - 1]).build);
            }
        }

        [Fact]
        public void ShipsAreBoughtWithinTheMoney()
        {
            using (Game game = new Game())
            {
                game.ToPhase(5);
                buySeaUnits window = buySeaUnits.getSeaUnits();
                PlayerInfo.resources = 25;
                var messages = Game.Messages(() => Order(window, 1, 1, 1));
                Assert.Equal(new[] { "Not enough money: this costs 30 and you have 25." }, messages);
                Assert.False(window.isAnythingToPlace());
                Order(window, 0, 2, 0);
                Assert.Equal(5, PlayerInfo.resources);
                Assert.Equal(new[] { 0, 2, 0 }, window.get_units_to_place());
            }
        }

        [Fact]
        public void CitiesNeedAResourceValueOfThree()
        {
            using (Game game = new Game())
            {
                game.ToPhase(6);
                game.Click(Game.Province(pionersky));
                Assert.Equal(1, game.Territory("pionersky").fort);
                Assert.True(game.Territory("pionersky").buyCity);
                Assert.Equal(170, PlayerInfo.resources);
                var messages = Game.Messages(() => game.Click(Game.Province(inta)));
                Assert.Equal(new[] { "Territory must have a resource value of at least 3 to build a city" }, messages);
            }
        }

        [Fact]
        public void TribalCitiesAreOnePerTerritoryAndCostFifty()
        {
            using (Game game = new Game(player: 2))
            {
                game.ToPhase(6);
                var messages = Game.Messages(() => game.Click(Game.Province(ovdel)));
                Assert.Equal(new[] { "You cannot have more than 1 Tribal City in a territory" }, messages);
                game.Click(Game.Province(berezova));                                          // five cavalry stand there
                Assert.NotNull(game.Unit("samoyedes", "tribalcity", "berezova"));
                Assert.Equal(50, PlayerInfo.resources);
            }
        }

        [Fact]
        public void ATerritoryIsDevelopedOnceATurn()
        {
            using (Game game = new Game())
            {
                game.ToPhase(7);
                game.Click(Game.Province(inta));
                Assert.True(game.Territory("inta").econDev);
                Assert.Equal(180, PlayerInfo.resources);
                var messages = Game.Messages(() => game.Click(Game.Province(inta)));
                Assert.Equal(new[] { "You have already attempted to economically develope this territory this turn." }, messages);
            }
        }

        [Fact]
        public void IncorporationCostsTwiceTheResourceValue()
        {
            using (Game game = new Game())
            {
                game.ToPhase(8);
                PlayerInfo.resources = 5;
                var messages = Game.Messages(() => game.Click(Game.Province(pechora)));
                Assert.Equal(new[] { "Not enough resources to incoporate.  You need 6 to incorporate this territory." }, messages);
                PlayerInfo.resources = 10;
                game.Click(Game.Province(pechora));
                Assert.True(game.Territory("pechora").inc && game.Territory("pechora").newInc);
                Assert.Equal(4, PlayerInfo.resources);
            }
        }

        [Fact]
        public void TerritoriesAndMoneyAreGiftedToThePickedNation()
        {
            using (Game game = new Game())
            {
                game.ToPhase(9);
                gifts window = gifts.getGifts();
                game.Click(Game.Province(inta));                                              // no nation picked
                Assert.Equal("england", game.Territory("inta").owner);

                ComboBox nations = Game.Get<ComboBox>(window, "nations");
                nations.SelectedIndex = Array.IndexOf(Module.nNames, "france");
                game.Click(Game.Province(inta));
                Assert.Equal("france", game.Territory("inta").owner);
                Assert.True(game.Territory("inta").gifted);
                Assert.False(game.Territory("inta").inc);

                nations.SelectedIndex = Array.IndexOf(Module.nNames, "spain");
                Game.Get<NumericUpDown[]>(window, "amount")[0].Value = 30;
                Press(window, "Give");
                Assert.Equal(30, Module.m_gifts[Array.IndexOf(Module.nNames, "spain")]);
                Assert.Equal(170, PlayerInfo.resources);
            }
        }

        [Fact]
        public void TheTurnIsSentWithWhatWasDoneAndTheMapCloses()
        {
            using (Game game = new Game())
            {
                game.NextPhase();
                game.Drag(new System.Drawing.Point(75, 693), new System.Drawing.Point(415, 753));
                game.ToPhase(4);
                Order(buyLandUnits.getLandUnits(), 0, 0, 0, 1);
                game.Click(Game.Province(serdylosk));
                game.ToPhase(6);
                game.Click(Game.Province(pionersky));
                game.NextPhase();
                game.Click(Game.Province(inta));
                game.NextPhase();
                game.Click(Game.Province(pechora));
                game.NextPhase();
                gifts window = gifts.getGifts();
                Game.Get<ComboBox>(window, "nations").SelectedIndex = Array.IndexOf(Module.nNames, "spain");
                Game.Get<NumericUpDown[]>(window, "amount")[0].Value = 5;
                Press(window, "Give");
                game.NextPhase();
                Press(vote.getVote(), "Yes");
                game.NextPhase();

                Assert.True(game.Map.IsDisposed);
                XmlDocument turn = new XmlDocument();
                turn.LoadXml(new WebClient().DownloadString("http://www.strategy-game.example/game/ptwFile2.php?game=1&nation=england"));
                Assert.Equal("1", turn.SelectSingleNode("turn/info/@vote").Value);
                Assert.Equal("129", turn.SelectSingleNode("turn/info/@rs").Value);
                Assert.NotNull(turn.SelectSingleNode("turn/sea[@name='artic']/ship[@type='merchantman' and @c1='infantry']"));
                Assert.NotNull(turn.SelectSingleNode("turn/territory[@name='serdylosk']/unit[@type='infantry' and @built='1' and @number='1']"));
                Assert.NotNull(turn.SelectSingleNode("turn/buildcity[@name='pionersky']"));
                Assert.NotNull(turn.SelectSingleNode("turn/econ[@name='inta']"));
                Assert.NotNull(turn.SelectSingleNode("turn/inc[@name='pechora']"));
                Assert.NotNull(turn.SelectSingleNode("turn/giftMoney[@to='spain' and @amount='5']"));
            }
        }

        [Fact]
        public void TheTurnFileKeepsLandedUnitsApartAndSendsNamesWhole()
        {
            using (Game game = new Game())
            {
                game.ToPhase(2);
                game.RightClick(new System.Drawing.Point(82, 145));
                ((unitBox)game.Unit("england", "infantry", "serdylosk")).childStack.beachland = true;
                Game.Call(game.Map, "generateXML");
                XmlNode serdylosk = Turn("england").SelectSingleNode("turn/territory[@name='serdylosk']");
                Assert.NotNull(serdylosk.SelectSingleNode("unit[@type='infantry' and @beach='0' and @number='2']"));
                Assert.NotNull(serdylosk.SelectSingleNode("unit[@type='infantry' and @beach='1' and @number='1']"));

                Game.Set(game.Map, "nation", "england & wales");
                Game.Call(game.Map, "generateXML");
                Assert.Equal("england & wales", Turn("england & wales").SelectSingleNode("turn/info/@nation").Value);
            }
        }

        static XmlDocument Turn(string nation)
        {
            XmlDocument turn = new XmlDocument();
            turn.LoadXml(new WebClient().DownloadString("http://www.strategy-game.example/game/ptwFile2.php?game=1&nation=" + Uri.EscapeDataString(nation)));
            return turn;
        }

        [Fact]
        public void HelpMenuOpensTheRulesFaqsVideosAndAbout()
        {
            using (Game game = new Game())
            {
                foreach (string page in new[] { "rules", "fAQs", "videos" })
                {
                    Game.Call(game.Map, page + "ToolStripMenuItem_Click", null, EventArgs.Empty);
                    help window = help.getHelp("http://strategy-game.example/x.php");
                    Assert.True(window.Visible);
                }
                Game.Call(game.Map, "fAQsToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("Help - http://strategy-game.example/help.php", Game.Get<help>(typeof(help), "singleton").Text);
                Game.Call(game.Map, "aboutToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(about.getAbout().Visible);
                Assert.Equal("483OnlineFullWorld 1.0.0", about.getAbout().Controls[0].Text);
            }
        }
    }
}
