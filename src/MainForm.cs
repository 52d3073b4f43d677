/*
 * Runs the table. On Shown it loads a deal from the file given at start-up through the ManualDeal
 * screen, or deals at random, and StartAuction rotates the dealer and lets Board.BidRound start
 * the calls when the dealer is not South. Each BID press checks South's call with BidValid, stores
 * it, runs the other seats and redraws through ShowAuction, which shows the contract and all four
 * hands once three passes end the auction. The menus only pass option values to the Board, which
 * holds all bidding state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SimpleClub
{
	/// <summary>
	/// The bridge table: the four hands at their seats, the calls under each seat's heading, the
	/// call chooser for South and the explanation of every call.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menu;
		private System.Windows.Forms.ToolStripMenuItem optionsMenu;
		private System.Windows.Forms.ToolStripMenuItem bigClubItem;
		private System.Windows.Forms.ToolStripMenuItem staymanItem;
		private System.Windows.Forms.ToolStripMenuItem threeClubsItem;
		private System.Windows.Forms.ToolStripMenuItem fourDiamondsItem;
		private System.Windows.Forms.ToolStripMenuItem jumpShiftItem;
		private System.Windows.Forms.ToolStripMenuItem michaelsItem;
		private System.Windows.Forms.ToolStripMenuItem fsfItem;
		private System.Windows.Forms.ToolStripMenuItem jacobyNTItem;
		private System.Windows.Forms.ToolStripMenuItem jacobyXferItem;
		private System.Windows.Forms.ToolStripMenuItem lebensohlItem;
		private System.Windows.Forms.ToolStripMenuItem helpSuitItem;
		private System.Windows.Forms.ToolStripMenuItem demoItem;
		private System.Windows.Forms.ToolStripMenuItem blackwoodMenu;
		private System.Windows.Forms.ToolStripMenuItem plainBlackwoodItem;
		private System.Windows.Forms.ToolStripMenuItem rkc1430Item;
		private System.Windows.Forms.ToolStripMenuItem rkc3014Item;
		private System.Windows.Forms.ToolStripMenuItem dealMenu;
		private System.Windows.Forms.ToolStripMenuItem randomDealItem;
		private System.Windows.Forms.ToolStripMenuItem strongestHandItem;
		private System.Windows.Forms.ToolStripMenuItem strongestPairItem;
		private System.Windows.Forms.Label northHand;
		private System.Windows.Forms.Label westHand;
		private System.Windows.Forms.Label eastHand;
		private System.Windows.Forms.Label southHand;
		private System.Windows.Forms.Label dealerLabel;
		private System.Windows.Forms.Label westHeading;
		private System.Windows.Forms.Label northHeading;
		private System.Windows.Forms.Label eastHeading;
		private System.Windows.Forms.Label southHeading;
		private System.Windows.Forms.Label westBids;
		private System.Windows.Forms.Label northBids;
		private System.Windows.Forms.Label eastBids;
		private System.Windows.Forms.Label southBids;
		private System.Windows.Forms.ComboBox callChooser;
		private System.Windows.Forms.Button bid;
		private System.Windows.Forms.TextBox explanation;
		private System.Windows.Forms.Button deal;
		private System.Windows.Forms.Button manualDealButton;

		/// <summary>
		/// Indexed by seat number, as Board.Display uses it: 0 South, 1 West, 2 North, 3 East.
		/// </summary>
		private string[] seatName = {"South", "West", "North", "East"};
		private Board board = new Board();
		private ManualDeal manualDeal;
		private string dealFile;

		/// <summary>
		/// The seat that deals next moves one place (South, West, North, East) with each deal.
		/// </summary>
		private int dealer = -1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm(string dealFile)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.dealFile = dealFile;
			// The item order must match bid_Click: three non-bids, then one item for each code
			// 5-39, 1C to 7NT.
			callChooser.Items.Add("Pass");
			callChooser.Items.Add("Double");
			callChooser.Items.Add("Redouble");
			for (int code = 5; code < 40; code++)
				callChooser.Items.Add(board.SAlphaBid(code));
			callChooser.SelectedIndex = 0;
		}

		/// <summary>
		/// Sets up the table at start-up. A good deal file fills the ManualDeal screen, which opens
		/// with it; otherwise, or when that screen is cancelled, the table gets a random deal.
		/// </summary>
		private void Maketables(string dealFile)
		{
			// Created once here, so the manual deal button reuses this screen.
			manualDeal = new ManualDeal();
			if (dealFile != null)
			{
				int[][] hands = ReadDealFile(dealFile);
				if (hands == null)
				{
					MessageBox.Show("The deal file " + dealFile + " is not good: it needs four lines (South, West, North, East) of 13 different card codes 0-51.",
						"Deal File", MessageBoxButtons.OK);
				}
				else
				{
					manualDeal.FillDeck(hands[0], hands[1], hands[2], hands[3]);
					// A cancelled or incomplete manual deal falls through to a random deal.
					if (ShowManualDeal())
						return;
				}
			}
			deal_Click(null, EventArgs.Empty);
		}

		/// <summary>
		/// Returns the four hands of a deal file, or null when the file is not good.
		/// </summary>
		public static int[][] ReadDealFile(string path)
		{
			string[] lines;
			try
			{
				// Any read failure, such as a missing file, makes the file not good.
				lines = File.ReadAllLines(path);
			}
			catch (Exception)
			{
				return null;
			}
			int[][] hands = new int[4][];
			bool[] seen = new bool[52];
			int h = 0;
			foreach (string line in lines)
			{
				// Codes are split on spaces and tabs; blank lines are skipped.
				string[] codes = line.Split(new char[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
				if (codes.Length == 0)
					continue;
				// A fifth non-blank line, or a line without exactly 13 codes, rejects the file.
				if (h == 4 || codes.Length != 13)
					return null;
				hands[h] = new int[13];
				for (int k = 0; k < 13; k++)
				{
					int card;
					// seen spans all four lines, so a card repeated in another hand also rejects
					// the file.
					if (!int.TryParse(codes[k], out card) || card < 0 || card > 51 || seen[card])
						return null;
					seen[card] = true;
					hands[h][k] = card;
				}
				h++;
			}
			// Fewer than four hands is not good either.
			return h == 4 ? hands : null;
		}

		/// <summary>
		/// Opens the ManualDeal screen; on OK with all 52 cards dealt its deal goes to the table.
		/// GetCards false keeps the current deal.
		/// </summary>
		private bool ShowManualDeal()
		{
			if (manualDeal.ShowDialog(this) != DialogResult.OK)
				return false;
			int[][] hands = new int[4][];
			for (int h = 0; h < 4; h++)
			{
				hands[h] = new int[13];
				// All four hands are read before any is loaded, so a failed GetCards leaves the
				// board's deal as it was.
				if (!manualDeal.GetCards(h, hands[h]))
					return false;
			}
			for (int h = 0; h < 4; h++)
				board.LoadHand(h, hands[h]);
			StartAuction();
			return true;
		}

		private void StartAuction()
		{
			// dealer starts at -1, so South (0) deals first.
			dealer = (dealer + 1) % 4;
			dealerLabel.Text = "Dealer: " + seatName[dealer];
			westBids.Text = "";
			northBids.Text = "";
			eastBids.Text = "";
			southBids.Text = "";
			board.InitBid(dealer);
			// When South deals, the chooser waits for South's first call; otherwise BidRound
			// starts at the dealer's seat.
			if (dealer != 0)
				board.BidRound(dealer, westBids, northBids, eastBids);
			ShowAuction();
		}

		/// <summary>
		/// Shows the hands and the explanations; in Demo mode South's calls come from the engine
		/// too. At the end of the auction it shows the contract, the calls and all four hands.
		/// </summary>
		private void ShowAuction()
		{
			// Demo mode: the engine calls for South too, each call followed by the other seats,
			// until passCount reaches 3.
			while (demoItem.Checked && board.passCount < 3)
			{
				board.StoreBid(board.GetBid(0), southBids);
				board.BidRound(1, westBids, northBids, eastBids);
			}
			string text = board.bidExplanation;
			// Three passes end the auction: bidding goes false, which stops bid_Click and uncovers
			// the other hands.
			if (board.passCount == 3)
			{
				board.bidding = false;
				if (board.lastBid == 0)
					text += "\n\nPassed out";
				else
					text += "\n\nContract: " + board.AlphaBid(board.lastBid).Trim()
						+ (board.doubleStatus == 1 ? " doubled" : board.doubleStatus == 2 ? " redoubled" : "")
						+ " by " + seatName[board.Declarer()];
				text += "\n\n" + board.ListBids();
			}
			// A TextBox needs Environment.NewLine for line breaks; the caret moves to the end so
			// the newest explanation is in view.
			explanation.Text = text.TrimStart().Replace("\n", Environment.NewLine);
			explanation.SelectionStart = explanation.Text.Length;
			explanation.ScrollToCaret();
			// South's hand is always shown; the others only once bidding is over.
			board.Display(0, southHand, true);
			board.Display(1, westHand, !board.bidding);
			board.Display(2, northHand, !board.bidding);
			board.Display(3, eastHand, !board.bidding);
		}

		private void bid_Click(object sender, System.EventArgs e)
		{
			// After the auction ends, the button does nothing.
			if (!board.active || !board.bidding)
				return;
			// The chooser lists Pass, Double and Redouble (codes 0-2), then 1C (code 5) upward.
			int code = callChooser.SelectedIndex < 3 ? callChooser.SelectedIndex : callChooser.SelectedIndex + 2;
			// An illegal call is ignored with no message.
			if (!board.BidValid(code))
				return;
			board.StoreBid(code, southBids);
			// BidRound starts at seat 1, West.
			board.BidRound(1, westBids, northBids, eastBids);
			ShowAuction();
		}

		private void deal_Click(object sender, System.EventArgs e)
		{
			board.ClearBoard();
			board.Deal();
			StartAuction();
		}

		private void manualDealButton_Click(object sender, System.EventArgs e)
		{
			ShowManualDeal();
		}

		private void MainForm_Shown(object sender, System.EventArgs e)
		{
			// Set-up waits for Shown so the deal screen or message box opens over the visible main
			// window.
			Maketables(dealFile);
		}

		private void options_CheckedChanged(object sender, System.EventArgs e)
		{
			// Any one item changing sends all twelve options to the Board.
			board.BiddingSystem(bigClubItem.Checked);
			board.Stayman(staymanItem.Checked);
			board.ThreeClubs(threeClubsItem.Checked);
			board.FourDiamonds(fourDiamondsItem.Checked);
			board.JumpShift(jumpShiftItem.Checked);
			board.Michaels(michaelsItem.Checked);
			board.FSF(fsfItem.Checked);
			board.JacobyNT(jacobyNTItem.Checked);
			board.JacobyXfer(jacobyXferItem.Checked);
			board.Lebensohl2NT(lebensohlItem.Checked);
			board.HelpSuitGameTry(helpSuitItem.Checked);
			board.Demo(demoItem.Checked);
		}

		private void blackwood_Click(object sender, System.EventArgs e)
		{
			// These items lack CheckOnClick, so the handler checks the clicked one and clears the
			// others, as radio buttons.
			plainBlackwoodItem.Checked = sender == plainBlackwoodItem;
			rkc1430Item.Checked = sender == rkc1430Item;
			rkc3014Item.Checked = sender == rkc3014Item;
			// 0 plain, 1 RKC 1430, 2 RKC 3014.
			board.SetBlackwood(rkc1430Item.Checked ? 1 : rkc3014Item.Checked ? 2 : 0);
		}

		private void dealPreference_Click(object sender, System.EventArgs e)
		{
			randomDealItem.Checked = sender == randomDealItem;
			strongestHandItem.Checked = sender == strongestHandItem;
			strongestPairItem.Checked = sender == strongestPairItem;
			// 0 random, 1 strongest hand, 2 strongest pair.
			board.SetDealPreference(strongestHandItem.Checked ? 1 : strongestPairItem.Checked ? 2 : 0);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.menu = new System.Windows.Forms.MenuStrip();
			this.optionsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.bigClubItem = new System.Windows.Forms.ToolStripMenuItem();
			this.staymanItem = new System.Windows.Forms.ToolStripMenuItem();
			this.threeClubsItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fourDiamondsItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jumpShiftItem = new System.Windows.Forms.ToolStripMenuItem();
			this.michaelsItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fsfItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jacobyNTItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jacobyXferItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lebensohlItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpSuitItem = new System.Windows.Forms.ToolStripMenuItem();
			this.demoItem = new System.Windows.Forms.ToolStripMenuItem();
			this.blackwoodMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.plainBlackwoodItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rkc1430Item = new System.Windows.Forms.ToolStripMenuItem();
			this.rkc3014Item = new System.Windows.Forms.ToolStripMenuItem();
			this.dealMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.randomDealItem = new System.Windows.Forms.ToolStripMenuItem();
			this.strongestHandItem = new System.Windows.Forms.ToolStripMenuItem();
			this.strongestPairItem = new System.Windows.Forms.ToolStripMenuItem();
			this.northHand = new System.Windows.Forms.Label();
			this.westHand = new System.Windows.Forms.Label();
			this.eastHand = new System.Windows.Forms.Label();
			this.southHand = new System.Windows.Forms.Label();
			this.dealerLabel = new System.Windows.Forms.Label();
			this.westHeading = new System.Windows.Forms.Label();
			this.northHeading = new System.Windows.Forms.Label();
			this.eastHeading = new System.Windows.Forms.Label();
			this.southHeading = new System.Windows.Forms.Label();
			this.westBids = new System.Windows.Forms.Label();
			this.northBids = new System.Windows.Forms.Label();
			this.eastBids = new System.Windows.Forms.Label();
			this.southBids = new System.Windows.Forms.Label();
			this.callChooser = new System.Windows.Forms.ComboBox();
			this.bid = new System.Windows.Forms.Button();
			this.explanation = new System.Windows.Forms.TextBox();
			this.deal = new System.Windows.Forms.Button();
			this.manualDealButton = new System.Windows.Forms.Button();
			this.menu.SuspendLayout();
			this.SuspendLayout();
			// 
			// menu
			// 
			this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.optionsMenu});
			this.menu.Location = new System.Drawing.Point(0, 0);
			this.menu.Name = "menu";
			this.menu.Size = new System.Drawing.Size(1000, 24);
			this.menu.TabIndex = 0;
			// 
			// optionsMenu
			// 
			this.optionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.bigClubItem,
				this.staymanItem,
				this.threeClubsItem,
				this.fourDiamondsItem,
				this.jumpShiftItem,
				this.michaelsItem,
				this.fsfItem,
				this.jacobyNTItem,
				this.jacobyXferItem,
				this.lebensohlItem,
				this.helpSuitItem,
				this.blackwoodMenu,
				this.dealMenu,
				this.demoItem});
			this.optionsMenu.Name = "optionsMenu";
			this.optionsMenu.Text = "Options";
			// 
			// bigClubItem
			// 
			this.bigClubItem.Checked = true;
			this.bigClubItem.CheckOnClick = true;
			this.bigClubItem.Name = "bigClubItem";
			this.bigClubItem.Text = "Big Club system";
			this.bigClubItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// staymanItem
			// 
			this.staymanItem.CheckOnClick = true;
			this.staymanItem.Name = "staymanItem";
			this.staymanItem.Text = "Stayman invitational";
			this.staymanItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// threeClubsItem
			// 
			this.threeClubsItem.CheckOnClick = true;
			this.threeClubsItem.Name = "threeClubsItem";
			this.threeClubsItem.Text = "3C asking";
			this.threeClubsItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// fourDiamondsItem
			// 
			this.fourDiamondsItem.CheckOnClick = true;
			this.fourDiamondsItem.Name = "fourDiamondsItem";
			this.fourDiamondsItem.Text = "4D asking";
			this.fourDiamondsItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// jumpShiftItem
			// 
			this.jumpShiftItem.CheckOnClick = true;
			this.jumpShiftItem.Name = "jumpShiftItem";
			this.jumpShiftItem.Text = "Jump shifts";
			this.jumpShiftItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// michaelsItem
			// 
			this.michaelsItem.CheckOnClick = true;
			this.michaelsItem.Name = "michaelsItem";
			this.michaelsItem.Text = "Michaels";
			this.michaelsItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// fsfItem
			// 
			this.fsfItem.Checked = true;
			this.fsfItem.CheckOnClick = true;
			this.fsfItem.Name = "fsfItem";
			this.fsfItem.Text = "Fourth suit forcing";
			this.fsfItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// jacobyNTItem
			// 
			this.jacobyNTItem.Checked = true;
			this.jacobyNTItem.CheckOnClick = true;
			this.jacobyNTItem.Name = "jacobyNTItem";
			this.jacobyNTItem.Text = "Jacoby 2NT";
			this.jacobyNTItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// jacobyXferItem
			// 
			this.jacobyXferItem.Checked = true;
			this.jacobyXferItem.CheckOnClick = true;
			this.jacobyXferItem.Name = "jacobyXferItem";
			this.jacobyXferItem.Text = "Jacoby transfers";
			this.jacobyXferItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// lebensohlItem
			// 
			this.lebensohlItem.Checked = true;
			this.lebensohlItem.CheckOnClick = true;
			this.lebensohlItem.Name = "lebensohlItem";
			this.lebensohlItem.Text = "Lebensohl";
			this.lebensohlItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// helpSuitItem
			// 
			this.helpSuitItem.CheckOnClick = true;
			this.helpSuitItem.Name = "helpSuitItem";
			this.helpSuitItem.Text = "Help suit game tries";
			this.helpSuitItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// demoItem
			// 
			this.demoItem.CheckOnClick = true;
			this.demoItem.Name = "demoItem";
			this.demoItem.Text = "Demo";
			this.demoItem.CheckedChanged += new System.EventHandler(this.options_CheckedChanged);
			// 
			// blackwoodMenu
			// 
			this.blackwoodMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.plainBlackwoodItem,
				this.rkc1430Item,
				this.rkc3014Item});
			this.blackwoodMenu.Name = "blackwoodMenu";
			this.blackwoodMenu.Text = "Blackwood";
			// 
			// plainBlackwoodItem
			// 
			this.plainBlackwoodItem.Checked = true;
			this.plainBlackwoodItem.Name = "plainBlackwoodItem";
			this.plainBlackwoodItem.Text = "Plain";
			this.plainBlackwoodItem.Click += new System.EventHandler(this.blackwood_Click);
			// 
			// rkc1430Item
			// 
			this.rkc1430Item.Name = "rkc1430Item";
			this.rkc1430Item.Text = "RKC 1430";
			this.rkc1430Item.Click += new System.EventHandler(this.blackwood_Click);
			// 
			// rkc3014Item
			// 
			this.rkc3014Item.Name = "rkc3014Item";
			this.rkc3014Item.Text = "RKC 3014";
			this.rkc3014Item.Click += new System.EventHandler(this.blackwood_Click);
			// 
			// dealMenu
			// 
			this.dealMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.randomDealItem,
				this.strongestHandItem,
				this.strongestPairItem});
			this.dealMenu.Name = "dealMenu";
			this.dealMenu.Text = "Deal";
			// 
			// randomDealItem
			// 
			this.randomDealItem.Checked = true;
			this.randomDealItem.Name = "randomDealItem";
			this.randomDealItem.Text = "Random";
			this.randomDealItem.Click += new System.EventHandler(this.dealPreference_Click);
			// 
			// strongestHandItem
			// 
			this.strongestHandItem.Name = "strongestHandItem";
			this.strongestHandItem.Text = "Strongest hand North-South";
			this.strongestHandItem.Click += new System.EventHandler(this.dealPreference_Click);
			// 
			// strongestPairItem
			// 
			this.strongestPairItem.Name = "strongestPairItem";
			this.strongestPairItem.Text = "Strongest pair North-South";
			this.strongestPairItem.Click += new System.EventHandler(this.dealPreference_Click);
			// 
			// northHand
			// 
			this.northHand.Font = new System.Drawing.Font("Courier New", 9F);
			this.northHand.Location = new System.Drawing.Point(220, 40);
			this.northHand.Name = "northHand";
			this.northHand.Size = new System.Drawing.Size(200, 90);
			this.northHand.TabIndex = 1;
			// 
			// westHand
			// 
			this.westHand.Font = new System.Drawing.Font("Courier New", 9F);
			this.westHand.Location = new System.Drawing.Point(20, 170);
			this.westHand.Name = "westHand";
			this.westHand.Size = new System.Drawing.Size(200, 90);
			this.westHand.TabIndex = 2;
			// 
			// eastHand
			// 
			this.eastHand.Font = new System.Drawing.Font("Courier New", 9F);
			this.eastHand.Location = new System.Drawing.Point(420, 170);
			this.eastHand.Name = "eastHand";
			this.eastHand.Size = new System.Drawing.Size(200, 90);
			this.eastHand.TabIndex = 3;
			// 
			// southHand
			// 
			this.southHand.Font = new System.Drawing.Font("Courier New", 9F);
			this.southHand.Location = new System.Drawing.Point(220, 300);
			this.southHand.Name = "southHand";
			this.southHand.Size = new System.Drawing.Size(200, 90);
			this.southHand.TabIndex = 4;
			// 
			// dealerLabel
			// 
			this.dealerLabel.Location = new System.Drawing.Point(20, 40);
			this.dealerLabel.Name = "dealerLabel";
			this.dealerLabel.Size = new System.Drawing.Size(150, 20);
			this.dealerLabel.TabIndex = 5;
			// 
			// westHeading
			// 
			this.westHeading.Location = new System.Drawing.Point(650, 40);
			this.westHeading.Name = "westHeading";
			this.westHeading.Size = new System.Drawing.Size(80, 20);
			this.westHeading.TabIndex = 6;
			this.westHeading.Text = "WEST";
			// 
			// northHeading
			// 
			this.northHeading.Location = new System.Drawing.Point(735, 40);
			this.northHeading.Name = "northHeading";
			this.northHeading.Size = new System.Drawing.Size(80, 20);
			this.northHeading.TabIndex = 7;
			this.northHeading.Text = "NORTH";
			// 
			// eastHeading
			// 
			this.eastHeading.Location = new System.Drawing.Point(820, 40);
			this.eastHeading.Name = "eastHeading";
			this.eastHeading.Size = new System.Drawing.Size(80, 20);
			this.eastHeading.TabIndex = 8;
			this.eastHeading.Text = "EAST";
			// 
			// southHeading
			// 
			this.southHeading.Location = new System.Drawing.Point(905, 40);
			this.southHeading.Name = "southHeading";
			this.southHeading.Size = new System.Drawing.Size(80, 20);
			this.southHeading.TabIndex = 9;
			this.southHeading.Text = "SOUTH";
			// 
			// westBids
			// 
			this.westBids.Location = new System.Drawing.Point(650, 60);
			this.westBids.Name = "westBids";
			this.westBids.Size = new System.Drawing.Size(80, 200);
			this.westBids.TabIndex = 10;
			// 
			// northBids
			// 
			this.northBids.Location = new System.Drawing.Point(735, 60);
			this.northBids.Name = "northBids";
			this.northBids.Size = new System.Drawing.Size(80, 200);
			this.northBids.TabIndex = 11;
			// 
			// eastBids
			// 
			this.eastBids.Location = new System.Drawing.Point(820, 60);
			this.eastBids.Name = "eastBids";
			this.eastBids.Size = new System.Drawing.Size(80, 200);
			this.eastBids.TabIndex = 12;
			// 
			// southBids
			// 
			this.southBids.Location = new System.Drawing.Point(905, 60);
			this.southBids.Name = "southBids";
			this.southBids.Size = new System.Drawing.Size(80, 200);
			this.southBids.TabIndex = 13;
			// 
			// callChooser
			// 
			this.callChooser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.callChooser.Location = new System.Drawing.Point(650, 270);
			this.callChooser.MaxDropDownItems = 20;
			this.callChooser.Name = "callChooser";
			this.callChooser.Size = new System.Drawing.Size(120, 21);
			this.callChooser.TabIndex = 14;
			// 
			// bid
			// 
			this.bid.Location = new System.Drawing.Point(780, 269);
			this.bid.Name = "bid";
			this.bid.Size = new System.Drawing.Size(75, 23);
			this.bid.TabIndex = 15;
			this.bid.Text = "BID";
			this.bid.Click += new System.EventHandler(this.bid_Click);
			// 
			// explanation
			// 
			this.explanation.Location = new System.Drawing.Point(20, 410);
			this.explanation.Multiline = true;
			this.explanation.Name = "explanation";
			this.explanation.ReadOnly = true;
			this.explanation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.explanation.Size = new System.Drawing.Size(960, 220);
			this.explanation.TabIndex = 16;
			// 
			// deal
			// 
			this.deal.Location = new System.Drawing.Point(220, 640);
			this.deal.Name = "deal";
			this.deal.Size = new System.Drawing.Size(95, 23);
			this.deal.TabIndex = 17;
			this.deal.Text = "DEAL";
			this.deal.Click += new System.EventHandler(this.deal_Click);
			// 
			// manualDealButton
			// 
			this.manualDealButton.Location = new System.Drawing.Point(325, 640);
			this.manualDealButton.Name = "manualDealButton";
			this.manualDealButton.Size = new System.Drawing.Size(95, 23);
			this.manualDealButton.TabIndex = 18;
			this.manualDealButton.Text = "MANUAL DEAL";
			this.manualDealButton.Click += new System.EventHandler(this.manualDealButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Controls.Add(this.manualDealButton);
			this.Controls.Add(this.deal);
			this.Controls.Add(this.explanation);
			this.Controls.Add(this.bid);
			this.Controls.Add(this.callChooser);
			this.Controls.Add(this.southBids);
			this.Controls.Add(this.eastBids);
			this.Controls.Add(this.northBids);
			this.Controls.Add(this.westBids);
			this.Controls.Add(this.southHeading);
			this.Controls.Add(this.eastHeading);
			this.Controls.Add(this.northHeading);
			this.Controls.Add(this.westHeading);
			this.Controls.Add(this.dealerLabel);
			this.Controls.Add(this.southHand);
			this.Controls.Add(this.eastHand);
			this.Controls.Add(this.westHand);
			this.Controls.Add(this.northHand);
			this.Controls.Add(this.menu);
			this.MainMenuStrip = this.menu;
			this.Name = "MainForm";
			this.Text = "SimpleClub";
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
