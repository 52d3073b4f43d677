/*
 * Builds a 52-card deal across four 13-card hands on a Windows form, with hands numbered 0 South,
 * 1 West, 2 North and 3 East. Cards go in one at a time, by a random fill of whatever is left, or
 * from arrays passed to FillDeck. A card is the number suit*13+rank, where suits clubs, diamonds,
 * hearts and spades are 0 to 3 and ranks two to ace are 0 to 12. Three arrays hold the shared
 * state: cardsleft marks unassigned cards, dealtCards lists each hand's cards by slot, and
 * numberOfCardsPicked counts them, with totalCards as their sum. Clicks in the text rank table add
 * cards through StoreCard; clicks on a hand's pictures or on the undo labels return them through
 * HandAdjust, and each change rewrites the affected rank row with Redisplay. Done is shown only
 * once totalCards reaches 52, the same condition GetCards checks.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace SimpleClub
{
	/// <summary>
	/// The done and cancel buttons carry DialogResult OK and Cancel, so a caller showing this form
	/// modally can tell which one closed it.
	/// </summary>
	public class ManualDeal : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label eastlable;
		private System.Windows.Forms.Label northlable;
		private System.Windows.Forms.Label westlable;
		private System.Windows.Forms.Label southlable;
		private System.Windows.Forms.Label clublabel;
		private System.Windows.Forms.Label diamondslabel;
		private System.Windows.Forms.Label heartslable;
		private System.Windows.Forms.Label spadelable;
		private System.Windows.Forms.Button done;
		private System.Windows.Forms.Button cancel;
		private System.Windows.Forms.Label aces;
		private System.Windows.Forms.Label selectedtag;
		private System.Windows.Forms.Label selectedSuit;
		private System.Windows.Forms.Label kings;
		private System.Windows.Forms.Label queens;
		private System.Windows.Forms.Label jacks;
		private System.Windows.Forms.Label tens;
		private System.Windows.Forms.Label nines;
		private System.Windows.Forms.Label eights;
		private System.Windows.Forms.Label sevens;
		private System.Windows.Forms.Label sixes;
		private System.Windows.Forms.Label fives;
		private System.Windows.Forms.Label fours;
		private System.Windows.Forms.Label threes;
		private System.Windows.Forms.Label twos;
		private System.Windows.Forms.Button clear;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label Ago;
		private System.Windows.Forms.Label Kgo;
		private System.Windows.Forms.Label Qgo;
		private System.Windows.Forms.Label Jgo;
		private System.Windows.Forms.Label go10;
		private System.Windows.Forms.Label go9;
		private System.Windows.Forms.Label go8;
		private System.Windows.Forms.Label go7;
		private System.Windows.Forms.Label go6;
		private System.Windows.Forms.Label go5;
		private System.Windows.Forms.Label go3;
		private System.Windows.Forms.Label go2;
		private System.Windows.Forms.Button Fill;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label selectedHand;
		private System.Windows.Forms.Button rotate;

		/// <summary>
		/// One picture box per slot for each hand, 72 by 96 pixels and placed 30 pixels apart, so
		/// each card covers most of the one before it; slot j of a hand shows dealtCards[hand, j].
		/// </summary>
		private PictureBox[] northCards = new PictureBox[13];
		private PictureBox[] southCards = new PictureBox[13];
		private PictureBox[] eastCards = new PictureBox[13];
		private PictureBox[] westCards = new PictureBox[13];

		

		/// <summary>
		/// Card images are looked up in the application resources by the names that CardName
		/// builds.
		/// </summary>
		private ResourceManager rm = new ResourceManager("SimpleClub.Properties.Resources", Assembly.GetExecutingAssembly());

		/// <summary>
		/// Padding for the rank rows. The rank labels use Courier New, where every character has
		/// the same width, so a fixed count of spaces keeps the four suit columns 10 characters
		/// apart.
		/// </summary>
		private string spaces9 = "         ";
		private string spaces2 = "  ";
		private string spaces8 = "        ";

		/// <summary>
		/// Suit last chosen by a suit label or by a click in the rank table, or -1 when none; Undo
		/// reads it as the suit to return.
		/// </summary>
		private int pickedsuit;
		private int pickedrank;
		private int totalCards;
		/// <summary>
		/// Row text per rank index, from 0 for the two up to 12 for the ace.
		/// </summary>
		private string[] cardid = {"2","3","4","5","6","7","8","9","10","J","Q","K","A"};
		/// <summary>
		/// Hand that new cards go to, 0 South to 3 East, or -1 when none is chosen.
		/// </summary>
		private int pickedHand;

		/// <summary>
		/// cardsleft[suit, rank] is true while that card belongs to no hand.
		/// </summary>
		private bool[,] cardsleft = new bool[4,13];
		/// <summary>
		/// Cards held per hand; a hand's filled slots in dealtCards run from 0 to this count minus
		/// one.
		/// </summary>
		private int[] numberOfCardsPicked = new int[4];

		/// <summary>
		/// dealtCards[hand, slot] holds a card number 0..51, or -1 for a slot not filled since the
		/// last reset; slots at or past the count can keep old numbers after a removal.
		/// </summary>
		private int[,] dealtCards = new int[4,13];

		/// <summary>
		/// One bitmap shared by every empty picture box. Its 72 by 96 corner is repainted light
		/// gray before use, and because every blank box shows this same object, one repaint covers
		/// them all.
		/// </summary>
		Bitmap flag = new Bitmap(200, 100);

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the four rows of card boxes and marks all 52 cards unassigned with empty slots,
		/// then calls DoInit, which relies on that reset having been done first.
		/// </summary>
		public ManualDeal()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Graphics g = Graphics.FromImage(flag);
			g.FillRectangle(Brushes.LightGray, 0, 0, 72,96);
			g.Dispose();
			// Rows sit at East y 55, North 195, West 335 and South 475. card_click derives the
			// hand back from these heights, so moving a row means changing its thresholds too.
			for(int i = 0; i < 13; ++i){

				northCards[i] = new PictureBox();
				southCards[i] = new PictureBox();
				eastCards[i] = new PictureBox();
				westCards[i] = new PictureBox();

				northCards[i].Location = new System.Drawing.Point(388+30*i, 195);
                northCards[i].Size = new System.Drawing.Size(72, 96);
				northCards[i].BorderStyle = BorderStyle.FixedSingle;
				this.Controls.Add(northCards[i]);				

				southCards[i].Location = new System.Drawing.Point(388+30*i, 475);
				southCards[i].Size = new System.Drawing.Size(72, 96);
				southCards[i].BorderStyle = BorderStyle.FixedSingle;
				this.Controls.Add(southCards[i]);

				
				eastCards[i].Location = new System.Drawing.Point(388+30*i, 55);
				eastCards[i].Size = new System.Drawing.Size(72, 96);
				eastCards[i].BorderStyle = BorderStyle.FixedSingle;
				
				westCards[i].Location = new System.Drawing.Point(388+30*i, 335);
				westCards[i].Size = new System.Drawing.Size(72, 96);
				westCards[i].BorderStyle = BorderStyle.FixedSingle;

                eastCards[i].Image = flag;
				northCards[i].Image = flag;
				westCards[i].Image = flag;
				southCards[i].Image = flag;

				this.Controls.Add(eastCards[i]);
                this.Controls.Add(westCards[i]);

				// All four rows share card_click, which works out the hand and the slot from the
				// click position rather than from the sender.
				northCards[i].MouseClick += new MouseEventHandler(card_click);
				eastCards[i].MouseClick += new MouseEventHandler(card_click);
				southCards[i].MouseClick += new MouseEventHandler(card_click);
				westCards[i].MouseClick += new MouseEventHandler(card_click);

				for(int j = 0; j < 4; ++j){
					cardsleft[j,i] = true;
					dealtCards[j,i] = -1;
				}


			}

			for(int i = 0; i < 4; ++i)
				numberOfCardsPicked[i] = 0;
		

			DoInit();
		}

		//let Deal button under table test to see if user went through the 
		//makeshift deal
		public bool GetCards(int hand, int[] cards){

			// Returns false until all 52 cards are placed. Otherwise it copies the 13 slots of the
			// given hand (0 South to 3 East) into cards, which must hold at least 13 entries.
			if(totalCards < 52)
				return (false);
			for(int i = 0; i < 13; ++i){
				cards[i] = dealtCards[hand,i];
			}
			return true;
		}

		//Called from Maketables: If a deal file has been specified and is good, we will
		//fill in this form with the deal from the file
		public void FillDeck(int[] south, int[] west, int[] north, int[] east){
			
			// The argument order south, west, north, east matches hand indexes 0 to 3. Every card
			// is marked taken without checking that the arrays hold each card exactly once.
			for(int i = 0; i < 13; ++i){
				dealtCards[0, i] = south[i];
				dealtCards[1, i] = west[i];
				dealtCards[2, i] = north[i];
				dealtCards[3, i] = east[i];

				for(int j = 0; j < 4; ++j)
					cardsleft[j,i] = false;
			}

			for(int i = 0; i < 4; ++i)
				numberOfCardsPicked[i] = 13;

			totalCards = 52;
			
			done.Show();

			// With no card left, rewriting every rank row shows the whole table as blank.
			for(int i = 0; i < 13; ++i)
				Redisplay(i);

			DisplayDealtCards();

		}


		#region CLUBS/DIAMONDS/HEARTS/SPADES_CLICK
	
		private void clublabel_Click(object sender, System.EventArgs e)
		{

			// The suit labels set the suit only for Undo and for the display; StoreCard picks its
			// own suit from the click position.
			pickedsuit = 0;
			selectedSuit.Text = "Clubs";
		}

		private void diamondslabel_Click(object sender, System.EventArgs e)
		{

			pickedsuit = 1;
			selectedSuit.Text = "Diamonds";
		}

		private void heartslable_Click(object sender, System.EventArgs e)
		{

			pickedsuit = 2;
			selectedSuit.Text = "Hearts";
		}

		private void spadelable_Click(object sender, System.EventArgs e)
		{

			pickedsuit = 3;
			selectedSuit.Text = "Spades";
		}

		#endregion

		#region CARD_CLICKS

		/// <summary>
		/// Each rank row handler passes its rank index, 12 for the ace down to 0 for the two, and
		/// the click's X inside the label, which StoreCard maps to a suit column.
		/// </summary>
		private void aces_Click(object sender, System.Windows.Forms.MouseEventArgs e) {


			
			StoreCard(12,e.X,"Ace");
		}

		private void kings_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(11, e.X, "King");
		}

		private void queens_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(10, e.X, "Queen");
		}

		private void jacks_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(9, e.X, "Jack");
		}

		private void tens_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(8, e.X, "Ten");
		}

		private void nines_Click(object sender, System.Windows.Forms.MouseEventArgs e) {
			StoreCard(7,e.X, "Nine");
		}

		private void eights_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(6, e.X, "Eight");
		}

		private void sevens_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(5, e.X, "Seven");
		}

		private void sixes_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(4, e.X, "Six");
		}

		private void fives_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(3, e.X, "Five");
		}

		private void fours_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(2, e.X, "Four");
		}

		private void threes_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(1, e.X, "Three");
		}

		private void twos_Click(object sender, System.Windows.Forms.MouseEventArgs e) {

			StoreCard(0, e.X, "Two");
		}

		#endregion

		#region HANDS_CLICKS

		private void eastlable_Click(object sender, System.EventArgs e) {

			// Unbold the previous hand's label before switching, so only one hand label is bold at
			// a time.
			DeBold();
			pickedHand = 3;
			selectedHand.Text = "East";
			eastlable.Font = new Font(eastlable.Font, FontStyle.Bold);
			
		}

		/// <summary>
		/// Adds the clicked card to the end of the chosen hand. X is relative to the rank label:
		/// the suit columns sit 70 pixels apart and only a 20-pixel window over each letter counts,
		/// so X 85 picks diamonds while X 50 does nothing. pickedsuit stays set to that suit
		/// afterwards, so later Undo clicks use it.
		/// </summary>
		private void StoreCard(int index, int X, string cName) {

			string[] suitString = { "Clubs", "Diamonds", "Hearts", "Spades" };

			// No hand is chosen yet, so there is nowhere to put the card.
			if (pickedHand < 0)
				return;

			if (X >= 10 && X <= 30)
				pickedsuit = 0;
			else if (X >= 80 && X <= 100)
				pickedsuit = 1;
			else if (X >= 150 && X <= 170)
				pickedsuit = 2;
			else if (X >= 220 && X <= 240)
				pickedsuit = 3;
			else
				return;

			selectedSuit.Text = suitString[pickedsuit];

			// A card already in some hand is ignored without a message.
			if (!cardsleft[pickedsuit,index])
				return;

			if (numberOfCardsPicked[pickedHand] >= 13) {
				MessageBox.Show("The selected hand is already full.", "Deal Error", MessageBoxButtons.OK);
				return;
			}

			//now add card to game
			pickedrank = index;

			// The new card goes into the first free slot; for example, with 4 cards held, j is 4
			// and the fifth picture box shows the card.
			int j = numberOfCardsPicked[pickedHand];

			dealtCards[pickedHand, j] = pickedsuit * 13 + pickedrank;

			// Marks the card taken and blanks it in its rank row; the hand and count updates
			// follow here.
			removeCard(pickedsuit, pickedrank);

			++numberOfCardsPicked[pickedHand];

			++totalCards;

			pickedrank = -1;

			switch (pickedHand) {
			case 0:
				southCards[j].Show();
				// Bringing the new box to the front keeps later cards on top, so earlier cards
				// show only their left 30-pixel strip, which is what card_click assumes.
				southCards[j].BringToFront();
				southCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[0, j]));
				break;
			case 1:
				westCards[j].Show();
				westCards[j].BringToFront();
				westCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[1, j]));
				break;
			case 2:
				northCards[j].Show();
				northCards[j].BringToFront();
				northCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[2, j]));
				break;
			case 3:
				eastCards[j].Show();
				eastCards[j].BringToFront();
				eastCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[3, j]));
				break;

			}

			if (totalCards >= 52)
				done.Show();


		}

		//construct the card name
		private string CardName(int index)
		{
			string[] suit = { "c", "d", "h", "s" };

			// The name is a suit letter plus a rank value from 2 to 14: card 51 gives "s" and
			// 12+2, so "s14", while card 0 gives "c2".
			int rank = index % 13 + 2;

			return suit[index / 13] + rank;

		}

		private void northlable_Click(object sender, System.EventArgs e) {

			DeBold();
			pickedHand = 2;
			selectedHand.Text = "North";
			northlable.Font = new Font(northlable.Font, FontStyle.Bold);
			
		}

		private void westlable_Click(object sender, System.EventArgs e) {
			DeBold();
			pickedHand = 1;
			selectedHand.Text = "West";
			westlable.Font = new Font(westlable.Font, FontStyle.Bold);
						
		}

		/// <summary>
		/// Only cardsleft and the rank row change here; the caller updates the hands and counts.
		/// </summary>
		private void removeCard(int suit, int index){
		
			cardsleft[suit,index] = false;
			Redisplay(index);

		}

		private void southlable_Click(object sender, System.EventArgs e) {

			DeBold();
			pickedHand = 0;
			selectedHand.Text = "South";
			southlable.Font = new Font(southlable.Font, FontStyle.Bold);
			
		}

		/// <summary>
		/// Returns the current hand's label to regular style; with pickedHand at -1 no case matches
		/// and nothing changes.
		/// </summary>
		private void DeBold() {

			switch (pickedHand) {

			case 0:

				southlable.Font = new Font(southlable.Font, FontStyle.Regular);
				break;
			case 1:
				westlable.Font = new Font(westlable.Font, FontStyle.Regular);
				break;
			case 2:
				northlable.Font = new Font(northlable.Font, FontStyle.Regular);
				break;
			case 3:
				eastlable.Font = new Font(eastlable.Font, FontStyle.Regular);
				break;
			}
			return;

		}

		#endregion

		/// <summary>
		/// Returns every card to the deck and empties all hands.
		/// </summary>
		private void clear_Click(object sender, System.EventArgs e) {
			totalCards = 0;
			for(int i = 0; i < 4; ++i)
				numberOfCardsPicked[i] = 0;

			Graphics g = Graphics.FromImage(flag);
			g.FillRectangle(Brushes.LightGray, 0, 0, 72, 96);
			g.Dispose();

			// Going from slot 12 down to 0 and bringing each box forward leaves the lower slots
			// above the higher ones among the blanks.
			for(int i = 12; i >= 0; --i){
				eastCards[i].Image = flag;
				eastCards[i].BringToFront();
				
				northCards[i].Image = flag;
				northCards[i].BringToFront();

				westCards[i].Image = flag;
				westCards[i].BringToFront();

				southCards[i].Image = flag;
				southCards[i].BringToFront();

				for(int j = 0; j < 4; ++j){
					cardsleft[j,i] = true;
					dealtCards[j,i] = -1;
				}


			}
			

			// DoInit also rewrites every rank row as available and hides Done.
			DoInit();
		}

		/// <summary>
		/// Sets the selections to -1 (none), unbolds the picked hand, zeroes the count, rewrites
		/// every rank row as fully available and hides Done. It does not touch dealtCards or
		/// cardsleft, so callers reset those first.
		/// </summary>
		private void DoInit(){
			pickedsuit = -1;
			pickedrank = -1;
			// DeBold must run while pickedHand still names the old hand; otherwise that hand's
			// label would stay bold.
			DeBold();
			pickedHand = -1;
			totalCards = 0;

			selectedSuit.Text = "";
			selectedHand.Text = "";

			aces.Text = spaces2+"A"+spaces9+"A"+spaces9+"A"+spaces9+"A";
			kings.Text = spaces2+"K"+spaces9+"K"+spaces9+"K"+spaces9+"K";
			queens.Text = spaces2+"Q"+spaces9+"Q"+spaces9+"Q"+spaces9+"Q";
			jacks.Text = spaces2+"J"+spaces9+"J"+spaces9+"J"+spaces9+"J";
			tens.Text = spaces2+"10"+spaces8+"10"+spaces8+"10"+spaces8+"10";
			nines.Text = spaces2+"9"+spaces9+"9"+spaces9+"9"+spaces9+"9";
			eights.Text = spaces2+"8"+spaces9+"8"+spaces9+"8"+spaces9+"8";
			sevens.Text = spaces2+"7"+spaces9+"7"+spaces9+"7"+spaces9+"7";
			sixes.Text = spaces2+"6"+spaces9+"6"+spaces9+"6"+spaces9+"6";
			fives.Text = spaces2+"5"+spaces9+"5"+spaces9+"5"+spaces9+"5";
			fours.Text = spaces2+"4"+spaces9+"4"+spaces9+"4"+spaces9+"4";
			threes.Text = spaces2+"3"+spaces9+"3"+spaces9+"3"+spaces9+"3";
			twos.Text = spaces2+"2"+spaces9+"2"+spaces9+"2"+spaces9+"2";

			done.Hide();
		}

		/// <summary>
		/// Takes the card of the given suit and rank out of whichever hand holds it. The suit comes
		/// from pickedsuit, so the user must first click a suit label or a card in that suit's
		/// column.
		/// </summary>
		private void Undo(int suit, int index) {

			//make sure you pick suit from table first
			if (suit < 0) {
				MessageBox.Show("You must select a suit by clicking on\nthe suit name at the top of the window", "Undo Error", MessageBoxButtons.OK);
				return;
			}

			// only a valid undo of a dealt card should cause this routine to proceed
			if (cardsleft[suit, index]) return;

			//put card back to the active deck
			cardsleft[suit, index] = true;

			// Identify the picked card as a single number from 0..51
			int card = suit * 13 + index;

			//locate the number in the user's hand.
			//And remove that number by shifting the preceding numbers up by one place
			int theHand = -1;

			// Once the card is found in hand j, each later card in that hand moves down one slot:
			// [5, 9, 20] with card 9 becomes [5, 20, 20], and HandAdjust then drops the count to
			// 2. The search stops after that hand.
			for (int j = 0; j < 4; ++j) {

				for (int k = 0; k < numberOfCardsPicked[j]; ++k) {

					if (theHand < 0) {
						if (dealtCards[j, k] == card)
							theHand = j;
					}
					else {
						dealtCards[j, k - 1] = dealtCards[j, k];
					}

				}

				if (theHand >= 0) {
					break;
				}
			}
			//if no hand found we still need to mking sure the cards are unavailable
			if (theHand < 0) return;

			HandAdjust(theHand, index);
		}

		//after a card has been removed we take these steps
		//1.  The hand that originally contained the card will be adjusted by shifting
		//    cards to the left one spot and showing the move in the user's interface
		//    The last spot in the hand will be filled by an empty card
		//2.  The table of cards that can be picked shows what cards remain in the deck
		//3.  The "Done" button is inactivated because less than 52 cards are to be dealt now
		private void HandAdjust(int theHand, int index) {

			// Called after the card is already gone from dealtCards. Dropping the count makes nc
			// the index of the slot that just emptied, so that slot gets the blank and the slots
			// below it are redrawn from the shifted hand.
			--numberOfCardsPicked[theHand];
			int nc = numberOfCardsPicked[theHand];
			--totalCards;
			// Fewer than 52 cards are placed now, so the deal can't be confirmed.
			done.Hide();
			Graphics g = Graphics.FromImage(flag);
			g.FillRectangle(Brushes.LightGray, 0, 0, 72, 96);
			g.Dispose();

			switch (theHand) {
			case 0:
				southCards[nc].Image = flag;
				for (int j = 0; j < nc; ++j) {
					southCards[j].BringToFront();
					southCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[theHand, j]));
				}
				break;
			case 1:
				westCards[nc].Image = flag;
				for (int j = 0; j < nc; ++j) {
					westCards[j].BringToFront();
					westCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[theHand, j]));
				}
				break;
			case 2:
				northCards[nc].Image = flag;
				for (int j = 0; j < nc; ++j) {
					northCards[j].BringToFront();
					northCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[theHand, j]));
				}
				break;
			case 3:
				eastCards[nc].Image = flag;
				for (int j = 0; j < nc; ++j) {
					eastCards[j].BringToFront();
					eastCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[theHand, j]));
				}
				break;

			}
			// Rewrite the returned card's rank row so the card shows as available again.
			Redisplay(index);
		}

		
		/// <summary>
		/// Each undo label passes its row's rank index, 12 for the ace down to 0 for the two,
		/// together with the suit last chosen.
		/// </summary>
		private void Ago_Click(object sender, System.EventArgs e) {
			Undo(pickedsuit, 12);
		}

		private void Kgo_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 11);
		}

		private void Qgo_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 10);
		}

		private void Jgo_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 9);
		}

		private void go10_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 8);
		}

		private void go9_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 7);
		}

		private void go8_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 6);
		}

		private void go7_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 5);
		}

		private void go6_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 4);
		}

		private void go5_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 3);
		}

		private void go4_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 2);
		}

		private void go3_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 1);
		}

		private void go2_Click(object sender, System.EventArgs e) {

			Undo(pickedsuit, 0);
		}


		/// <summary>
		/// Rebuilds one rank row's text from cardsleft. Each suit cell shows the rank when the card
		/// is free and a blank when it is in a hand; for example, with only the club ace dealt, the
		/// aces row is two spaces, a blank, then three "A" cells.
		/// </summary>
		private void Redisplay(int index) {
			string str = spaces2;

			for(int i = 0; i < 4; ++i){
				if(cardsleft[i,index])
					str += cardid[index];
				else 
					str += " ";
				// Every cell stays 10 characters wide so the columns line up with the StoreCard
				// click windows: a letter plus spaces9 is 1+9, "10" plus spaces8 is 2+8, and a
				// blank plus spaces9 is 1+9.
				if(index == 8 && cardsleft[i,8])
					str += spaces8;
				else
					str += spaces9;
			}

			
				
			switch(index){  
			case 0:
				twos.Text = str;
				break;
			case 1:
				threes.Text = str;
				break;
			case 2:
				fours.Text = str;
				break;
			case 3:
				fives.Text = str;
				break;
			case 4:
				sixes.Text = str;
				break;
			case 5:
				sevens.Text = str;
				break;
			case 6:
				eights.Text = str;
				break;
			case 7:
				nines.Text=str;
				break;
			case 8:
				tens.Text=str;
				break;
			case 9:
				jacks.Text=str;
				break;
			case 10:
				queens.Text=str;
				break;
			case 11:
				kings.Text=str;
				break;
			case 12:
				aces.Text=str;
				break;
			}
		}

		/// <summary>
		/// Deals every still-free card at random to the hands that have room, then sorts each hand.
		/// </summary>
		private void Fill_Click(object sender, System.EventArgs e) {

			int[] remainingCards = new int[52];
			int k = 0;

			// Collect the free card numbers in suit-then-rank order and mark them taken; k ends up
			// as their count.
			for(int i = 0; i < 4; ++i){
				for(int j = 0; j < 13; ++j){
					if(cardsleft[i,j]){
						remainingCards[k++] = i*13+j;
						cardsleft[i,j] = false;
					}
				}
			}

			//use shuffling algorithm given in textbook
			Random r = new Random();
			int rpos;
			int tempInt;

			for(int i = 0; i < k; ++i){

				// Swap with a random place from i to the end, so every order is equally likely. k is
				// 0 when every card is already dealt; the loop body then never runs.
				rpos = r.Next(i, k);

				tempInt = remainingCards[i];
				remainingCards[i] = remainingCards[rpos];
				remainingCards[rpos] = tempInt;
			}

			// Deal round robin starting from South, skipping any full hand. As long as the counts
			// match cardsleft, the free cards exactly fill the missing slots, so the skip loop
			// finds room.
			int hand = 0;
			for(int i = 0; i < k; ++i){
				while(numberOfCardsPicked[hand] >= 13)hand = (hand +1) % 4;
				dealtCards[hand,numberOfCardsPicked[hand]++] = remainingCards[i];
				hand = (hand +1) % 4;
			}

			//We need to sort the holding the player has:

			int cardvalue;
			// In-place insertion pass: card j is carried through slots 0..j-1, swapping with any
			// smaller value, so each hand ends in descending card number with the spade ace first.
			// For example, slots [40, 12] followed by 30 give [40, 30, 12]. It reads all 13 slots,
			// so it relies on every hand being full here.
			for(int i = 0; i < 4; ++i ){
				for(int j = 0; j < 13; ++j){
					cardvalue = dealtCards[i,j];
					for(int k1 = 0; k1 < j; ++k1){
						if(cardvalue > dealtCards[i,k1]){
							tempInt = dealtCards[i,k1];
							dealtCards[i,k1] = cardvalue;
							cardvalue = tempInt;
						}
					}
					dealtCards[i,j] = cardvalue;
				}
			}
			
			DisplayDealtCards();

			for(int i = 0; i < 13; ++i)
				Redisplay(i);

			// All 52 cards are placed at this point, so the deal can be confirmed.
			done.Show();
			totalCards = 52;

		}

		//Go through the picked hands and display them

		private void DisplayDealtCards(){

			// Redraws all four rows from dealtCards and the counts. Filled slots get their card
			// image and come to the front in slot order, and empty ones get the blank and go to
			// the back.
			Graphics g = Graphics.FromImage(flag);
			g.FillRectangle(Brushes.LightGray, 0, 0, 72, 96);
			g.Dispose();
			

			for (int j = 0; j < 13; ++j) {

				if (j >= numberOfCardsPicked[3]) {
					eastCards[j].Image = flag;
					eastCards[j].SendToBack();
				}
				else {
					eastCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[3, j]));
					eastCards[j].BringToFront();
				}

				
				if (j >= numberOfCardsPicked[2]) {
					northCards[j].Image = flag;
					northCards[j].SendToBack();
				}
				else {
					northCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[2, j]));
					northCards[j].BringToFront();
				}

				if (j >= numberOfCardsPicked[1]) {
					westCards[j].Image = flag;
					westCards[j].SendToBack();
				}
				else {
					westCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[1, j]));
					westCards[j].BringToFront();
				}

				if (j >= numberOfCardsPicked[0]) {
					southCards[j].Image = flag;
					southCards[j].SendToBack();
				}
				else {
					southCards[j].Image = (Image)rm.GetObject(CardName(dealtCards[0, j]));
					southCards[j].BringToFront();
				}
			}

		}

		

		/// <summary>
		/// Moves each hand one seat: West becomes South, North becomes West, East becomes North,
		/// and the old South becomes East, with the counts moving along. Only the hand arrays
		/// change; cardsleft and totalCards stay as they were.
		/// </summary>
		private void rotate_Click(object sender, EventArgs e)
		{
			//Can rotate Cards so that player hand is south, next is west, etc.
			int[] temp = new int[13];

			//save the South hand
			for (int i = 0; i < 13; ++i)
				temp[i] = dealtCards[0, i];
			int southCount = numberOfCardsPicked[0];

			//shift every other hand down by one place
			for (int i = 1; i < 4; ++i) {
				for (int j = 0; j < 13; ++j)
					dealtCards[i - 1, j] = dealtCards[i, j];
				numberOfCardsPicked[i - 1] = numberOfCardsPicked[i];
			}

			//move the previous South hand to East on the list
			for (int i = 0; i < 13; ++i)
				dealtCards[3, i] = temp[i];
			numberOfCardsPicked[3] = southCount;

			DisplayDealtCards();
		}
		/// <summary>
		/// Returns a clicked card from a hand to the deck.
		/// </summary>
		private void card_click(object sender, MouseEventArgs e)
		{
			//Remove  PictureBox cards as they are clicked on
			Control control = (Control)sender;

			// Convert the click to form coordinates, so the position on the form, not the clicked
			// box, decides the hand and slot.
			Point point = this.PointToClient(control.PointToScreen(new Point(e.X, e.Y)));

			// hand starts at 0 (South) and gains one for each row boundary above the click: y 474
			// and up is South, 334 to 473 West, 194 to 333 North, and below 194 East.
			int hand = 0;

			int indexx;

			// Slots are 30 pixels apart starting at x 388, so X 450 gives slot 2.
			indexx = (point.X - 388) / 30;

			//Find out which hand and the end of that hand based on the y value
			//Find out where to start removing cards based on the x value
			if (point.Y < 474)
				++hand;

			if (point.Y < 334)
				++hand;

			if (point.Y < 194)
				++hand;

			// The last card is drawn in full, 72 pixels wide, so a click past its 30-pixel strip
			// still picks it. With 5 cards the last one spans x 508 to 579; X 550 gives slot 5,
			// and since 550 < 580 it becomes slot 4.
			if (indexx >= numberOfCardsPicked[hand] && point.X < 460 + 30 * (numberOfCardsPicked[hand] - 1))
				indexx = numberOfCardsPicked[hand] - 1;


			//if  x value is within the range of any card in a given hand
			//remove that card by moving all cards in that hand to left
			if (indexx >= 0 && indexx < numberOfCardsPicked[hand]) {
				//First, let all the displayed cards know that the clicked card is available
				
				int suit = dealtCards[hand, indexx] / 13;
				int rank = dealtCards[hand, indexx] % 13;

				// Close the gap by moving the later cards down one slot; HandAdjust then drops the
				// count and blanks the freed last slot.
				for(int i = indexx; i < numberOfCardsPicked[hand] -1; ++i)
					dealtCards[hand,i] = dealtCards[hand,i+1];
					
				cardsleft[suit, rank] = true;
				//adjust the hand and show it
				HandAdjust(hand, rank);	
			}

		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose call, not from a
			// finalizer; the base call then disposes the form itself.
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
			System.Windows.Forms.Label go4;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualDeal));
			this.eastlable = new System.Windows.Forms.Label();
			this.northlable = new System.Windows.Forms.Label();
			this.westlable = new System.Windows.Forms.Label();
			this.southlable = new System.Windows.Forms.Label();
			this.clublabel = new System.Windows.Forms.Label();
			this.diamondslabel = new System.Windows.Forms.Label();
			this.heartslable = new System.Windows.Forms.Label();
			this.spadelable = new System.Windows.Forms.Label();
			this.done = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.aces = new System.Windows.Forms.Label();
			this.selectedtag = new System.Windows.Forms.Label();
			this.selectedSuit = new System.Windows.Forms.Label();
			this.kings = new System.Windows.Forms.Label();
			this.queens = new System.Windows.Forms.Label();
			this.jacks = new System.Windows.Forms.Label();
			this.tens = new System.Windows.Forms.Label();
			this.nines = new System.Windows.Forms.Label();
			this.eights = new System.Windows.Forms.Label();
			this.sevens = new System.Windows.Forms.Label();
			this.sixes = new System.Windows.Forms.Label();
			this.fives = new System.Windows.Forms.Label();
			this.fours = new System.Windows.Forms.Label();
			this.threes = new System.Windows.Forms.Label();
			this.twos = new System.Windows.Forms.Label();
			this.clear = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.Ago = new System.Windows.Forms.Label();
			this.Kgo = new System.Windows.Forms.Label();
			this.Qgo = new System.Windows.Forms.Label();
			this.Jgo = new System.Windows.Forms.Label();
			this.go10 = new System.Windows.Forms.Label();
			this.go9 = new System.Windows.Forms.Label();
			this.go8 = new System.Windows.Forms.Label();
			this.go7 = new System.Windows.Forms.Label();
			this.go6 = new System.Windows.Forms.Label();
			this.go5 = new System.Windows.Forms.Label();
			this.go3 = new System.Windows.Forms.Label();
			this.go2 = new System.Windows.Forms.Label();
			this.Fill = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.selectedHand = new System.Windows.Forms.Label();
			this.rotate = new System.Windows.Forms.Button();
			go4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// go4
			// 
			go4.AutoSize = true;
			go4.Location = new System.Drawing.Point(12, 404);
			go4.Name = "go4";
			go4.Size = new System.Drawing.Size(13, 13);
			go4.TabIndex = 39;
			go4.Text = "4";
			go4.Click += new System.EventHandler(this.go4_Click);
			// 
			// eastlable
			// 
			this.eastlable.AutoSize = true;
			this.eastlable.Location = new System.Drawing.Point(388, 40);
			this.eastlable.Name = "eastlable";
			this.eastlable.Size = new System.Drawing.Size(35, 13);
			this.eastlable.TabIndex = 0;
			this.eastlable.Text = "EAST";
			this.eastlable.Click += new System.EventHandler(this.eastlable_Click);
			// 
			// northlable
			// 
			this.northlable.AutoSize = true;
			this.northlable.Location = new System.Drawing.Point(388, 180);
			this.northlable.Name = "northlable";
			this.northlable.Size = new System.Drawing.Size(46, 13);
			this.northlable.TabIndex = 1;
			this.northlable.Text = "NORTH";
			this.northlable.Click += new System.EventHandler(this.northlable_Click);
			// 
			// westlable
			// 
			this.westlable.AutoSize = true;
			this.westlable.Location = new System.Drawing.Point(388, 320);
			this.westlable.Name = "westlable";
			this.westlable.Size = new System.Drawing.Size(39, 13);
			this.westlable.TabIndex = 2;
			this.westlable.Text = "WEST";
			this.westlable.Click += new System.EventHandler(this.westlable_Click);
			// 
			// southlable
			// 
			this.southlable.AutoSize = true;
			this.southlable.Location = new System.Drawing.Point(388, 460);
			this.southlable.Name = "southlable";
			this.southlable.Size = new System.Drawing.Size(45, 13);
			this.southlable.TabIndex = 3;
			this.southlable.Text = "SOUTH";
			this.southlable.Click += new System.EventHandler(this.southlable_Click);
			// 
			// clublabel
			// 
			this.clublabel.AutoSize = true;
			this.clublabel.Location = new System.Drawing.Point(69, 41);
			this.clublabel.Name = "clublabel";
			this.clublabel.Size = new System.Drawing.Size(42, 13);
			this.clublabel.TabIndex = 4;
			this.clublabel.Text = "CLUBS";
			this.clublabel.Click += new System.EventHandler(this.clublabel_Click);
			// 
			// diamondslabel
			// 
			this.diamondslabel.AutoSize = true;
			this.diamondslabel.Location = new System.Drawing.Point(130, 41);
			this.diamondslabel.Name = "diamondslabel";
			this.diamondslabel.Size = new System.Drawing.Size(65, 13);
			this.diamondslabel.TabIndex = 5;
			this.diamondslabel.Text = "DIAMONDS";
			this.diamondslabel.Click += new System.EventHandler(this.diamondslabel_Click);
			// 
			// heartslable
			// 
			this.heartslable.AutoSize = true;
			this.heartslable.Location = new System.Drawing.Point(209, 41);
			this.heartslable.Name = "heartslable";
			this.heartslable.Size = new System.Drawing.Size(51, 13);
			this.heartslable.TabIndex = 6;
			this.heartslable.Text = "HEARTS";
			this.heartslable.Click += new System.EventHandler(this.heartslable_Click);
			// 
			// spadelable
			// 
			this.spadelable.AutoSize = true;
			this.spadelable.Location = new System.Drawing.Point(279, 41);
			this.spadelable.Name = "spadelable";
			this.spadelable.Size = new System.Drawing.Size(50, 13);
			this.spadelable.TabIndex = 7;
			this.spadelable.Text = "SPADES";
			this.spadelable.Click += new System.EventHandler(this.spadelable_Click);
			// 
			// done
			// 
			this.done.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.done.Location = new System.Drawing.Point(25, 589);
			this.done.Name = "done";
			this.done.Size = new System.Drawing.Size(75, 23);
			this.done.TabIndex = 8;
			this.done.Text = "DONE";
			this.done.UseVisualStyleBackColor = true;
			// 
			// cancel
			// 
			this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel.Location = new System.Drawing.Point(106, 589);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 9;
			this.cancel.Text = "CANCEL";
			this.cancel.UseVisualStyleBackColor = true;
			// 
			// aces
			// 
			this.aces.AutoSize = true;
			this.aces.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aces.Location = new System.Drawing.Point(69, 74);
			this.aces.Name = "aces";
			this.aces.Size = new System.Drawing.Size(238, 14);
			this.aces.TabIndex = 10;
			this.aces.Text = "  A         A         A         A";
			this.aces.MouseClick += new System.Windows.Forms.MouseEventHandler(this.aces_Click);
			// 
			// selectedtag
			// 
			this.selectedtag.AutoSize = true;
			this.selectedtag.Location = new System.Drawing.Point(69, 19);
			this.selectedtag.Name = "selectedtag";
			this.selectedtag.Size = new System.Drawing.Size(94, 13);
			this.selectedtag.TabIndex = 11;
			this.selectedtag.Text = "SELECTED SUIT:";
			// 
			// selectedSuit
			// 
			this.selectedSuit.AutoSize = true;
			this.selectedSuit.Location = new System.Drawing.Point(169, 19);
			this.selectedSuit.Name = "selectedSuit";
			this.selectedSuit.Size = new System.Drawing.Size(0, 13);
			this.selectedSuit.TabIndex = 12;
			// 
			// kings
			// 
			this.kings.AutoSize = true;
			this.kings.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kings.Location = new System.Drawing.Point(69, 105);
			this.kings.Name = "kings";
			this.kings.Size = new System.Drawing.Size(238, 14);
			this.kings.TabIndex = 15;
			this.kings.Text = "  K         K         K         K";
			this.kings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.kings_Click);
			// 
			// queens
			// 
			this.queens.AutoSize = true;
			this.queens.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.queens.Location = new System.Drawing.Point(69, 138);
			this.queens.Name = "queens";
			this.queens.Size = new System.Drawing.Size(49, 14);
			this.queens.TabIndex = 16;
			this.queens.Text = "label4";
			this.queens.MouseClick += new System.Windows.Forms.MouseEventHandler(this.queens_Click);
			// 
			// jacks
			// 
			this.jacks.AutoSize = true;
			this.jacks.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.jacks.Location = new System.Drawing.Point(69, 170);
			this.jacks.Name = "jacks";
			this.jacks.Size = new System.Drawing.Size(49, 14);
			this.jacks.TabIndex = 17;
			this.jacks.Text = "label5";
			this.jacks.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jacks_Click);
			// 
			// tens
			// 
			this.tens.AutoSize = true;
			this.tens.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tens.Location = new System.Drawing.Point(69, 205);
			this.tens.Name = "tens";
			this.tens.Size = new System.Drawing.Size(49, 14);
			this.tens.TabIndex = 18;
			this.tens.Text = "label1";
			this.tens.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tens_Click);
			// 
			// nines
			// 
			this.nines.AutoSize = true;
			this.nines.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nines.Location = new System.Drawing.Point(69, 235);
			this.nines.Name = "nines";
			this.nines.Size = new System.Drawing.Size(49, 14);
			this.nines.TabIndex = 19;
			this.nines.Text = "label2";
			this.nines.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nines_Click);
			// 
			// eights
			// 
			this.eights.AutoSize = true;
			this.eights.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.eights.Location = new System.Drawing.Point(69, 271);
			this.eights.Name = "eights";
			this.eights.Size = new System.Drawing.Size(49, 14);
			this.eights.TabIndex = 20;
			this.eights.Text = "label3";
			this.eights.MouseClick += new System.Windows.Forms.MouseEventHandler(this.eights_Click);
			// 
			// sevens
			// 
			this.sevens.AutoSize = true;
			this.sevens.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sevens.Location = new System.Drawing.Point(69, 305);
			this.sevens.Name = "sevens";
			this.sevens.Size = new System.Drawing.Size(49, 14);
			this.sevens.TabIndex = 21;
			this.sevens.Text = "label4";
			this.sevens.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sevens_Click);
			// 
			// sixes
			// 
			this.sixes.AutoSize = true;
			this.sixes.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sixes.Location = new System.Drawing.Point(69, 336);
			this.sixes.Name = "sixes";
			this.sixes.Size = new System.Drawing.Size(49, 14);
			this.sixes.TabIndex = 22;
			this.sixes.Text = "label5";
			this.sixes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sixes_Click);
			// 
			// fives
			// 
			this.fives.AutoSize = true;
			this.fives.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fives.Location = new System.Drawing.Point(69, 371);
			this.fives.Name = "fives";
			this.fives.Size = new System.Drawing.Size(49, 14);
			this.fives.TabIndex = 23;
			this.fives.Text = "label6";
			this.fives.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fives_Click);
			// 
			// fours
			// 
			this.fours.AutoSize = true;
			this.fours.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fours.Location = new System.Drawing.Point(69, 404);
			this.fours.Name = "fours";
			this.fours.Size = new System.Drawing.Size(49, 14);
			this.fours.TabIndex = 24;
			this.fours.Text = "label7";
			this.fours.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fours_Click);
			// 
			// threes
			// 
			this.threes.AutoSize = true;
			this.threes.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.threes.Location = new System.Drawing.Point(69, 437);
			this.threes.Name = "threes";
			this.threes.Size = new System.Drawing.Size(49, 14);
			this.threes.TabIndex = 25;
			this.threes.Text = "label8";
			this.threes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.threes_Click);
			// 
			// twos
			// 
			this.twos.AutoSize = true;
			this.twos.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.twos.Location = new System.Drawing.Point(69, 471);
			this.twos.Name = "twos";
			this.twos.Size = new System.Drawing.Size(49, 14);
			this.twos.TabIndex = 26;
			this.twos.Text = "label9";
			this.twos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.twos_Click);
			// 
			// clear
			// 
			this.clear.Location = new System.Drawing.Point(187, 589);
			this.clear.Name = "clear";
			this.clear.Size = new System.Drawing.Size(75, 23);
			this.clear.TabIndex = 27;
			this.clear.Text = "CLEAR";
			this.clear.UseVisualStyleBackColor = true;
			this.clear.Click += new System.EventHandler(this.clear_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = "UNDO";
			// 
			// Ago
			// 
			this.Ago.AutoSize = true;
			this.Ago.Location = new System.Drawing.Point(12, 74);
			this.Ago.Name = "Ago";
			this.Ago.Size = new System.Drawing.Size(14, 13);
			this.Ago.TabIndex = 29;
			this.Ago.Text = "A";
			this.Ago.Click += new System.EventHandler(this.Ago_Click);
			// 
			// Kgo
			// 
			this.Kgo.AutoSize = true;
			this.Kgo.Location = new System.Drawing.Point(12, 105);
			this.Kgo.Name = "Kgo";
			this.Kgo.Size = new System.Drawing.Size(14, 13);
			this.Kgo.TabIndex = 30;
			this.Kgo.Text = "K";
			this.Kgo.Click += new System.EventHandler(this.Kgo_Click);
			// 
			// Qgo
			// 
			this.Qgo.AutoSize = true;
			this.Qgo.Location = new System.Drawing.Point(12, 138);
			this.Qgo.Name = "Qgo";
			this.Qgo.Size = new System.Drawing.Size(15, 13);
			this.Qgo.TabIndex = 31;
			this.Qgo.Text = "Q";
			this.Qgo.Click += new System.EventHandler(this.Qgo_Click);
			// 
			// Jgo
			// 
			this.Jgo.AutoSize = true;
			this.Jgo.Location = new System.Drawing.Point(12, 170);
			this.Jgo.Name = "Jgo";
			this.Jgo.Size = new System.Drawing.Size(12, 13);
			this.Jgo.TabIndex = 32;
			this.Jgo.Text = "J";
			this.Jgo.Click += new System.EventHandler(this.Jgo_Click);
			// 
			// go10
			// 
			this.go10.AutoSize = true;
			this.go10.Location = new System.Drawing.Point(12, 205);
			this.go10.Name = "go10";
			this.go10.Size = new System.Drawing.Size(19, 13);
			this.go10.TabIndex = 33;
			this.go10.Text = "10";
			this.go10.Click += new System.EventHandler(this.go10_Click);
			// 
			// go9
			// 
			this.go9.AutoSize = true;
			this.go9.Location = new System.Drawing.Point(12, 235);
			this.go9.Name = "go9";
			this.go9.Size = new System.Drawing.Size(13, 13);
			this.go9.TabIndex = 34;
			this.go9.Text = "9";
			this.go9.Click += new System.EventHandler(this.go9_Click);
			// 
			// go8
			// 
			this.go8.AutoSize = true;
			this.go8.Location = new System.Drawing.Point(12, 271);
			this.go8.Name = "go8";
			this.go8.Size = new System.Drawing.Size(13, 13);
			this.go8.TabIndex = 35;
			this.go8.Text = "8";
			this.go8.Click += new System.EventHandler(this.go8_Click);
			// 
			// go7
			// 
			this.go7.AutoSize = true;
			this.go7.Location = new System.Drawing.Point(12, 305);
			this.go7.Name = "go7";
			this.go7.Size = new System.Drawing.Size(13, 13);
			this.go7.TabIndex = 36;
			this.go7.Text = "7";
			this.go7.Click += new System.EventHandler(this.go7_Click);
			// 
			// go6
			// 
			this.go6.AutoSize = true;
			this.go6.Location = new System.Drawing.Point(12, 336);
			this.go6.Name = "go6";
			this.go6.Size = new System.Drawing.Size(13, 13);
			this.go6.TabIndex = 37;
			this.go6.Text = "6";
			this.go6.Click += new System.EventHandler(this.go6_Click);
			// 
			// go5
			// 
			this.go5.AutoSize = true;
			this.go5.Location = new System.Drawing.Point(12, 371);
			this.go5.Name = "go5";
			this.go5.Size = new System.Drawing.Size(13, 13);
			this.go5.TabIndex = 38;
			this.go5.Text = "5";
			this.go5.Click += new System.EventHandler(this.go5_Click);
			// 
			// go3
			// 
			this.go3.AutoSize = true;
			this.go3.Location = new System.Drawing.Point(12, 437);
			this.go3.Name = "go3";
			this.go3.Size = new System.Drawing.Size(13, 13);
			this.go3.TabIndex = 40;
			this.go3.Text = "3";
			this.go3.Click += new System.EventHandler(this.go3_Click);
			// 
			// go2
			// 
			this.go2.AutoSize = true;
			this.go2.Location = new System.Drawing.Point(12, 471);
			this.go2.Name = "go2";
			this.go2.Size = new System.Drawing.Size(13, 13);
			this.go2.TabIndex = 41;
			this.go2.Text = "2";
			this.go2.Click += new System.EventHandler(this.go2_Click);
			// 
			// Fill
			// 
			this.Fill.Location = new System.Drawing.Point(268, 589);
			this.Fill.Name = "Fill";
			this.Fill.Size = new System.Drawing.Size(75, 23);
			this.Fill.TabIndex = 42;
			this.Fill.Text = "FILL";
			this.Fill.UseVisualStyleBackColor = true;
			this.Fill.Click += new System.EventHandler(this.Fill_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(388, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 43;
			this.label2.Text = "SELECTED HAND:";
			// 
			// selectedHand
			// 
			this.selectedHand.AutoSize = true;
			this.selectedHand.Location = new System.Drawing.Point(503, 19);
			this.selectedHand.Name = "selectedHand";
			this.selectedHand.Size = new System.Drawing.Size(0, 13);
			this.selectedHand.TabIndex = 44;
			// 
			// rotate
			// 
			this.rotate.Location = new System.Drawing.Point(352, 589);
			this.rotate.Name = "rotate";
			this.rotate.Size = new System.Drawing.Size(75, 23);
			this.rotate.TabIndex = 45;
			this.rotate.Text = "ROTATE";
			this.rotate.UseVisualStyleBackColor = true;
			this.rotate.Click += new System.EventHandler(this.rotate_Click);
			// 
			// ManualDeal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(971, 635);
			this.Controls.Add(this.rotate);
			this.Controls.Add(this.selectedHand);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Fill);
			this.Controls.Add(this.go2);
			this.Controls.Add(this.go3);
			this.Controls.Add(go4);
			this.Controls.Add(this.go5);
			this.Controls.Add(this.go6);
			this.Controls.Add(this.go7);
			this.Controls.Add(this.go8);
			this.Controls.Add(this.go9);
			this.Controls.Add(this.go10);
			this.Controls.Add(this.Jgo);
			this.Controls.Add(this.Qgo);
			this.Controls.Add(this.Kgo);
			this.Controls.Add(this.Ago);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.clear);
			this.Controls.Add(this.twos);
			this.Controls.Add(this.threes);
			this.Controls.Add(this.fours);
			this.Controls.Add(this.fives);
			this.Controls.Add(this.sixes);
			this.Controls.Add(this.sevens);
			this.Controls.Add(this.eights);
			this.Controls.Add(this.nines);
			this.Controls.Add(this.tens);
			this.Controls.Add(this.jacks);
			this.Controls.Add(this.queens);
			this.Controls.Add(this.kings);
			this.Controls.Add(this.selectedSuit);
			this.Controls.Add(this.selectedtag);
			this.Controls.Add(this.aces);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.done);
			this.Controls.Add(this.spadelable);
			this.Controls.Add(this.heartslable);
			this.Controls.Add(this.diamondslabel);
			this.Controls.Add(this.clublabel);
			this.Controls.Add(this.southlable);
			this.Controls.Add(this.westlable);
			this.Controls.Add(this.northlable);
			this.Controls.Add(this.eastlable);
			this.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ManualDeal";
			this.Text = "ManualDeal";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


}
}
