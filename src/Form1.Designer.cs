namespace _483OnlineFullWorld {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuPhase = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.citiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.namesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wrapSquaresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAQsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.rankingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.videosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.adTop = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.map = new Tao.Platform.Windows.SimpleOpenGlControl();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.sBar = new System.Windows.Forms.StatusStrip();
            this.sBarNation = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBarMoney = new System.Windows.Forms.ToolStripStatusLabel();
            this.sBarMouseOver = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.sBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPhase,
            this.viewToolStripMenuItem,
            this.sendMailToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.toolStripComboBox1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(886, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuPhase
            // 
            this.mnuPhase.Name = "mnuPhase";
            this.mnuPhase.Size = new System.Drawing.Size(139, 20);
            this.mnuPhase.Text = "Continue to Naval Moves";
            this.mnuPhase.Click += new System.EventHandler(this.mnuPhase_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unitsToolStripMenuItem,
            this.portsToolStripMenuItem,
            this.citiesToolStripMenuItem,
            this.namesToolStripMenuItem,
            this.wrapSquaresToolStripMenuItem,
            this.fontTypeToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.ShortcutKeyDisplayString = "1";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.unitsToolStripMenuItem.Text = "Units";
            this.unitsToolStripMenuItem.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
            // 
            // portsToolStripMenuItem
            // 
            this.portsToolStripMenuItem.Name = "portsToolStripMenuItem";
            this.portsToolStripMenuItem.ShortcutKeyDisplayString = "2";
            this.portsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.portsToolStripMenuItem.Text = "Ports";
            this.portsToolStripMenuItem.Click += new System.EventHandler(this.portsToolStripMenuItem_Click);
            // 
            // citiesToolStripMenuItem
            // 
            this.citiesToolStripMenuItem.Name = "citiesToolStripMenuItem";
            this.citiesToolStripMenuItem.ShortcutKeyDisplayString = "3";
            this.citiesToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.citiesToolStripMenuItem.Text = "Cities";
            this.citiesToolStripMenuItem.Click += new System.EventHandler(this.citiesToolStripMenuItem_Click);
            // 
            // namesToolStripMenuItem
            // 
            this.namesToolStripMenuItem.Name = "namesToolStripMenuItem";
            this.namesToolStripMenuItem.ShortcutKeyDisplayString = "4";
            this.namesToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.namesToolStripMenuItem.Text = "Names";
            this.namesToolStripMenuItem.Click += new System.EventHandler(this.namesToolStripMenuItem_Click);
            // 
            // wrapSquaresToolStripMenuItem
            // 
            this.wrapSquaresToolStripMenuItem.Name = "wrapSquaresToolStripMenuItem";
            this.wrapSquaresToolStripMenuItem.ShortcutKeyDisplayString = "5";
            this.wrapSquaresToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.wrapSquaresToolStripMenuItem.Text = "Wrap Squares";
            this.wrapSquaresToolStripMenuItem.Click += new System.EventHandler(this.wrapSquaresToolStripMenuItem_Click);
            // 
            // fontTypeToolStripMenuItem
            // 
            this.fontTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lowToolStripMenuItem,
            this.highToolStripMenuItem});
            this.fontTypeToolStripMenuItem.Name = "fontTypeToolStripMenuItem";
            this.fontTypeToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.fontTypeToolStripMenuItem.Text = "Font Type";
            // 
            // lowToolStripMenuItem
            // 
            this.lowToolStripMenuItem.Name = "lowToolStripMenuItem";
            this.lowToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.lowToolStripMenuItem.Text = "Low";
            this.lowToolStripMenuItem.Click += new System.EventHandler(this.lowToolStripMenuItem_Click);
            // 
            // highToolStripMenuItem
            // 
            this.highToolStripMenuItem.Name = "highToolStripMenuItem";
            this.highToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.highToolStripMenuItem.Text = "High";
            this.highToolStripMenuItem.Click += new System.EventHandler(this.highToolStripMenuItem_Click);
            // 
            // sendMailToolStripMenuItem
            // 
            this.sendMailToolStripMenuItem.Enabled = false;
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.sendMailToolStripMenuItem.Text = "Send Mail";
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rulesToolStripMenuItem,
            this.fAQsToolStripMenuItem,
            this.toolStripSeparator1,
            this.rankingToolStripMenuItem,
            this.toolStripSeparator2,
            this.videosToolStripMenuItem,
            this.toolStripSeparator3,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // rulesToolStripMenuItem
            // 
            this.rulesToolStripMenuItem.Name = "rulesToolStripMenuItem";
            this.rulesToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.rulesToolStripMenuItem.Text = "Rules";
            this.rulesToolStripMenuItem.Click += new System.EventHandler(this.rulesToolStripMenuItem_Click);
            // 
            // fAQsToolStripMenuItem
            // 
            this.fAQsToolStripMenuItem.Name = "fAQsToolStripMenuItem";
            this.fAQsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.fAQsToolStripMenuItem.Text = "FAQs";
            this.fAQsToolStripMenuItem.Click += new System.EventHandler(this.fAQsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(120, 6);
            // 
            // rankingToolStripMenuItem
            // 
            this.rankingToolStripMenuItem.Enabled = false;
            this.rankingToolStripMenuItem.Name = "rankingToolStripMenuItem";
            this.rankingToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.rankingToolStripMenuItem.Text = "Ranking";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(120, 6);
            // 
            // videosToolStripMenuItem
            // 
            this.videosToolStripMenuItem.Name = "videosToolStripMenuItem";
            this.videosToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.videosToolStripMenuItem.Text = "Videos";
            this.videosToolStripMenuItem.Click += new System.EventHandler(this.videosToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(120, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Enabled = false;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "scotland",
            "england",
            "portugal",
            "morocco",
            "spain",
            "hasfid",
            "egypt",
            "naples",
            "venice",
            "france",
            "germany",
            "denmark",
            "sweden",
            "poland",
            "hungry",
            "teutonicOrder",
            "russia",
            "kazan",
            "goldenhorde",
            "ottomans",
            "turks",
            "uzbeck",
            "mongol",
            "herat",
            "samarkand",
            "kashmir",
            "india",
            "bahamani",
            "bengal",
            "tibet",
            "china",
            "jurchen",
            "korea",
            "khemer",
            "siam",
            "brunei",
            "japan",
            "okayama",
            "vijaynagara",
            "papuans",
            "samoyedes",
            "tunguses",
            "aeta",
            "murngin",
            "aranda",
            "kamilaroi",
            "karadjeri",
            "thawa",
            "moriori",
            "rapanui",
            "yemen",
            "songhoy",
            "kanem",
            "mali",
            "benin",
            "manikongo",
            "nubia",
            "ethiopia",
            "zanzibar",
            "sofala",
            "mwenemutapa",
            "mthethwa",
            "kalyl",
            "yamaha",
            "tswana",
            "dinka",
            "tarascan",
            "cahokian",
            "aztec",
            "chechen",
            "copan",
            "palenque",
            "pueblo",
            "incan",
            "quinto",
            "tupi",
            "tembe",
            "antiuuyu",
            "cayapo",
            "chiquito",
            "tehuelche",
            "iroquiyus",
            "montagnais",
            "cherokee",
            "seminols",
            "comanche",
            "yokuts",
            "chinook",
            "crow",
            "potawatomi",
            "cree",
            "chipewyan",
            "reaver",
            "kutchin",
            "khotana",
            "np"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 21);
            this.toolStripComboBox1.Visible = false;
            // 
            // adTop
            // 
            this.adTop.AllowNavigation = false;
            this.adTop.AllowWebBrowserDrop = false;
            this.adTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.adTop.Location = new System.Drawing.Point(0, 0);
            this.adTop.MaximumSize = new System.Drawing.Size(0, 129);
            this.adTop.MinimumSize = new System.Drawing.Size(20, 20);
            this.adTop.Name = "adTop";
            this.adTop.ScrollBarsEnabled = false;
            this.adTop.Size = new System.Drawing.Size(886, 129);
            this.adTop.TabIndex = 2;
            this.adTop.Url = new System.Uri("http://www.strategy-game.example/program_leader.php", System.UriKind.Absolute);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.map);
            this.panel1.Controls.Add(this.vScrollBar1);
            this.panel1.Controls.Add(this.hScrollBar1);
            this.panel1.Controls.Add(this.sBar);
            this.panel1.Controls.Add(this.adTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(886, 615);
            this.panel1.TabIndex = 3;
            // 
            // map
            // 
            this.map.AccumBits = ((byte)(0));
            this.map.AutoCheckErrors = false;
            this.map.AutoFinish = true;
            this.map.AutoMakeCurrent = true;
            this.map.AutoSwapBuffers = false;
            this.map.BackColor = System.Drawing.Color.Black;
            this.map.ColorBits = ((byte)(32));
            this.map.DepthBits = ((byte)(16));
            this.map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.map.Location = new System.Drawing.Point(0, 129);
            this.map.Name = "map";
            this.map.Size = new System.Drawing.Size(869, 447);
            this.map.StencilBits = ((byte)(0));
            this.map.TabIndex = 8;
            this.map.Load += new System.EventHandler(this.map_Load);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar1.Location = new System.Drawing.Point(869, 129);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 447);
            this.vScrollBar1.TabIndex = 7;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar1.Location = new System.Drawing.Point(0, 576);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(886, 17);
            this.hScrollBar1.TabIndex = 6;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // sBar
            // 
            this.sBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sBarNation,
            this.sBarMoney,
            this.sBarMouseOver});
            this.sBar.Location = new System.Drawing.Point(0, 593);
            this.sBar.Name = "sBar";
            this.sBar.Size = new System.Drawing.Size(886, 22);
            this.sBar.TabIndex = 4;
            this.sBar.Text = "statusStrip1";
            // 
            // sBarNation
            // 
            this.sBarNation.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.sBarNation.Name = "sBarNation";
            this.sBarNation.Size = new System.Drawing.Size(66, 17);
            this.sBarNation.Text = "My Nation: ";
            // 
            // sBarMoney
            // 
            this.sBarMoney.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.sBarMoney.Name = "sBarMoney";
            this.sBarMoney.Size = new System.Drawing.Size(91, 17);
            this.sBarMoney.Text = "Starting Money: ";
            // 
            // sBarMouseOver
            // 
            this.sBarMouseOver.Name = "sBarMouseOver";
            this.sBarMouseOver.Size = new System.Drawing.Size(88, 17);
            this.sBarMouseOver.Text = "Mouse Over Info";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 639);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(50, 50);
            this.Name = "Form1";
            this.Text = "1430 Full World!";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.sBar.ResumeLayout(false);
            this.sBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected Tao.Platform.Windows.SimpleOpenGlControl map;
    	protected System.Windows.Forms.ToolStripMenuItem mnuPhase;
    	private System.Windows.Forms.MenuStrip menuStrip1;
    	private System.Windows.Forms.WebBrowser adTop;
    	private System.Windows.Forms.Panel panel1;
    	private System.Windows.Forms.StatusStrip sBar;
    	private System.Windows.Forms.HScrollBar hScrollBar1;
    	private System.Windows.Forms.VScrollBar vScrollBar1;
    	private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    	private System.Windows.Forms.ToolStripMenuItem rulesToolStripMenuItem;
    	private System.Windows.Forms.ToolStripMenuItem fAQsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    	private System.Windows.Forms.ToolStripMenuItem rankingToolStripMenuItem;
    	private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    	private System.Windows.Forms.ToolStripMenuItem videosToolStripMenuItem;
    	private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    	private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
    	private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
    	private System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
    	private System.Windows.Forms.ToolStripMenuItem portsToolStripMenuItem;
    	private System.Windows.Forms.ToolStripMenuItem citiesToolStripMenuItem;
    	private System.Windows.Forms.ToolStripMenuItem namesToolStripMenuItem;
    	private System.Windows.Forms.ToolStripMenuItem wrapSquaresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem highToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel sBarNation;
        private System.Windows.Forms.ToolStripStatusLabel sBarMoney;
        private System.Windows.Forms.ToolStripStatusLabel sBarMouseOver;
    }
}
