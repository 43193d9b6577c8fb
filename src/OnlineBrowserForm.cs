using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace _483OnlineFullWorld
{
    /// <summary>
    /// Hosts the game website and watches every completed page, opening the naval map or the map
    /// editor when the matching link is followed.
    /// </summary>
    public class OnlineBrowserForm : Form
    {
        public System.Windows.Forms.WebBrowser online;
        /// <summary>
        /// Static so it spans navigations: set when a naval or editor page opens a map, cleared
        /// when my1483.php loads or that page fails, so a page that completes again does not open
        /// a second map.
        /// </summary>
        private static bool loaded = false;
        private enum iUpdateMgr
        {
            CHECK_FOR_UPDATE = 0,
            COPY
        };

        private void InitializeComponent()
        {
            this.online = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // online
            // 
            this.online.AllowWebBrowserDrop = false;
            this.online.Dock = System.Windows.Forms.DockStyle.Fill;
            this.online.Location = new System.Drawing.Point(0, 0);
            this.online.MinimumSize = new System.Drawing.Size(20, 20);
            this.online.Name = "online";
            this.online.Size = new System.Drawing.Size(667, 388);
            this.online.TabIndex = 0;
            this.online.Url = new System.Uri("http://www.strategy-game.example", System.UriKind.Absolute);
            this.online.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.online_DocumentCompleted);
            // 
            // OnlineBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 388);
            this.Controls.Add(this.online);
            this.Name = "web";
            this.Text = "1483 Online! Beta - ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.web_Load);
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        System.ComponentModel.IContainer components;

        public OnlineBrowserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The version check runs before Module.webRef is set, so a rejected version closes the
        /// form without ever registering it.
        /// </summary>
        private void web_Load(object sender, EventArgs e)
        {
            

            if (this.isValidVersion())
            {
                Module.webRef = this;
                this.Text += Application.ProductVersion;
                
            }

            else
            {
                MessageBox.Show("This version of software is no longer valid, please download the new software.  The application will now close.");
                this.Close();
            }

        }

        /// <summary>
        /// Dispatches on the URL prefix of the loaded page. An exception, such as a query with too
        /// few parts or a non-numeric value, leaves the page shown, with a message when it stops a map.
        /// </summary>
        private void online_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            ((WebBrowser)sender).Document.Window.Error +=
            new HtmlElementErrorEventHandler(Window_Error);


            try
            {
                string url = this.online.Url.ToString();
                string query = this.online.Url.Query;

                // The query is read by position, not by name: [0] gameNum, [1] filename, [2] turn.
                // Url.Query keeps its leading '?', which only lands before the first name, so
                // Split('=')[1] still gets the value. Example: "?gameNum=12&filename=x&turn=3"
                // gives game 12, file "x", turn 3.
                if (url.StartsWith("http://www.strategy-game.example/navalMoves.php") && !loaded)
                {

                    

                    // Load XML data only once!
                    loaded = true;

                    // get querystring
                    string[] parameters = query.Split('&');
                    // gameNum=
                    // filename=
                    // turn=



                    // Get game number!
                    int gameNum = int.Parse((parameters[0]).Split('=')[1]);

                    // Get Turn Number
                    int turn = (url.Contains("turn")) ? int.Parse((parameters[2]).Split('=')[1]) : 0;

                    // Turn 0, which is also used when the URL has no turn, is the only case where
                    // moves may be played.
                    Module.allowPlayTurn = (turn == 0);




                    // Get filename
                    string file = "gameNum=" + gameNum.ToString() + "&player=" + PlayerInfo.playerId.ToString() + "&turn=" + turn + "&file=";

                    // filename
                    String xmlFilename = (parameters[1]).Split('=')[1];

                    // Determine correct game type.
                    if (xmlFilename != null)
                    {
                        Module.gameTypeString = xmlFilename;
                    }
                    else
                    {
                        MessageBox.Show("Cannot determine game type.  Please try again.  If the problem continues, please contact an administrator");
                        online.Navigate("http://www.strategy-game.example");
                        return;
                    }


                    // retrieve PHP files for gameNumber and fileName
                    PlayerInfo.playerInfo = GetFiles.getXMLFiles(file + "p");
                    // The same request string ends in "p" for player data or "m" for map data.
                    // Example: game 12, player 7, turn 0 gives
                    // "gameNum=12&player=7&turn=0&file=m".
                    PlayerInfo.mapInfo = GetFiles.getXMLFiles(file + "m");


                    // The map opens only when both downloads returned data.
                    if (PlayerInfo.playerInfo != null && PlayerInfo.mapInfo != null)
                    {
                        Form1 playMap = new Form1();
                        playMap.Show();
                        playMap.Activate();
                    }
                    else
                    {
                        loaded = false;
                        MessageBox.Show("Could not download the game files.  Please try again.");
                    }
                    
                }
                else if (url.StartsWith("http://www.strategy-game.example/my1483.php"))
                {
                    loaded = false;

                    // get playerId

                    if (PlayerInfo.playerId == 0)
                    {
                        // The player id comes from the id attribute of the page body. It is read
                        // only while the id is 0, which is its value again after logout.
                        PlayerInfo.playerId = Int32.Parse(this.online.Document.Body.Id);
                    }
                                        
                }

                else if (url.StartsWith("http://www.strategy-game.example/login.php"))
                {
                    // The site's login page is swapped for game_login.php inside this client.
                    this.online.Navigate("http://www.strategy-game.example/game_login.php");
                }

                else if (url.StartsWith("http://www.strategy-game.example/logout.php"))
                {
                    PlayerInfo.playerId = 0;
                }
                else if (url.StartsWith("http://www.strategy-game.example/map_editor.php?") && !loaded)
                {
                    loaded = true;

                    String[] parameters;


                    Module.gameTypeString = "editor";

                    // get querystring
                    parameters = query.Split('&');

                    // Editor query by position: [0] number of players, [1] map type name, which
                    // must be an entry of Module.gameTypeList. Its index there becomes
                    // Module.editorAs.
                    if (parameters.Length > 1)
                    {
                        int p;
                        if (int.TryParse(parameters[0].Split('=')[1], out p))
                        {
                            Module.editorNumPlayers = p;
                        }
                        else
                        {
                            MessageBox.Show("Could not determine the number of players for this game.  Please try again");
                            loaded = false;
                            return;
                        }
                        Module.editorAsString = parameters[1].Split('=')[1];

                        // convert this to an integer offset
                        int index = Array.IndexOf(Module.gameTypeList, Module.editorAsString);

                        if (index >= 0)
                        {
                            Module.editorAs = index;
                        }
                        else
                        {
                            MessageBox.Show("Error in map type selection.  Please try again.");
                            loaded = false;
                            return;
                        }
                                                
                    }
                    else
                    {
                        MessageBox.Show("Could not get editor parameters, please try again.");
                        loaded = false;
                        return;
                    }


                    Form1 editor = new Form1();
                    editor.Show();
                    editor.Activate();

                }

            }
            catch (Exception)
            {
                // loaded is still set when a naval or editor page failed; clearing it lets the page
                // open its map when it is tried again.
                if (loaded)
                {
                    loaded = false;
                    MessageBox.Show("Could not open the map.  Please try again.");
                }
            }
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            // Marking script errors as handled keeps the embedded browser from showing error
            // dialogs for page scripts.
            e.Handled = true;
        }

        /// <summary>
        /// Posts "vers=" plus the product version as a form. Only a response body of exactly "good"
        /// counts as valid. Any network or server failure shows a message and returns false, which
        /// makes web_Load close the form.
        /// </summary>
        private bool isValidVersion()
        {
            try
            {
                // Create a request using a URL that can receive a post. 
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create("http://www.strategy-game.example/isValidVersion.php");

                request.Credentials = CredentialCache.DefaultCredentials;

                // Set the Method property of the request to POST.
                request.Method = "POST";
                // Create POST data and convert it to a byte array.
                string postData = "vers=" + Application.ProductVersion;
                byte[] byteArray = Encoding.ASCII.GetBytes(postData);

                // Set the ContentType property of the WebRequest.
                request.ContentType = "application/x-www-form-urlencoded";
                // Set the ContentLength property of the WebRequest.
                request.ContentLength = byteArray.Length;

                // Get the request stream.
                Stream dataStream = request.GetRequestStream();
                // Write the data to the request stream.
                dataStream.Write(byteArray, 0, byteArray.Length);
                // Close the Stream object.
                dataStream.Close();
                // Get the response.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // Get the stream containing content returned by the server.
                dataStream = response.GetResponseStream();
                // Open the stream using a StreamReader for easy access.
                StreamReader reader = new StreamReader(dataStream, true);
                // Read the content.
                string responseFromServer = reader.ReadToEnd();
                // Clean up the streams.
                response.Close();
                reader.Close();
                return (responseFromServer == "good");
            }
            catch (Exception)
            {
                MessageBox.Show("Problem verifying version number.  Please contact an administrator.");
                return false;
            }

        }
    }
}
