using System;
using System.Windows.Forms;
namespace SimpleClub
{

	/// <summary>
	/// This class encapsulates the entire bridge bidding module
	/// 1.  It can generate random hands.
	/// 2.  It can manage manual entered hands through the GUI.
	/// 3.  Each instance has four different hands - representing all four bridge hands.
	/// 4.  The BidRound function will do the bidding for the computer hands
	/// 
	/// The display is normally done from the hand where two partners are always mapped to South and North on the screen
	/// The hand number is as follows 0=South, 1=West, 2=North, 3=East.
	/// 
	/// </summary>
	public partial class Board
	{
		string[] handName = {"SOUTH", "WEST", "NORTH", "EAST"};
		string[] suitName = {"C: ", "D: ", "H: ", "S: "};
		string[] fullSuitNames = {"clubs", "diamonds", "hearts", "spades"};
		int[] game = {5, 5, 4, 4, 3};
		int[] lvlPoints = {0, 20, 22, 24, 26, 28, 32, 36, 100};
		int[] FirstBid = new int [2];
		bool[] allPasses = new bool [2];
		int pTotal;
		int mpTotal;
		int[] pMinPoints = new int [4];
		int[] pMaxPoints = new int [4];
        int[,] pMinCards = new int [4,4];
		int[,] myMinCards = new int [4,4];
		int[] myMinPoints = new int [4];
		int[] myMaxPoints = new int [4];
		int[] partScore = new int [2];
		int[] fourDiamondsStatus = new int [4];
		int[,] firstBidder = new int [2, 5];
		bool[,] controls = new bool [2,4];
		bool demoBidding = false;
		int[] lastPartnerBid = new int[2];
		int[] minsupport = {5, 4, 3, 3};
		bool  grandSlam = false;
		bool[] twoOverOne = new bool [4];
		int rkBlackwood = 0;
		int[] Stage = new int [4];
		int[] fitSuit = new int [4];
		bool[] noForce= new bool [4];
		bool[] rkbAvailable = new bool [4];
		int[,] theBidding = new int [81,4];
		bool StaymanInvitational = false;
		bool fourDiamondsAsking = false;
		bool threeClubsAsking = false;
		bool michaels = false;
		bool fourthSuitForcing = true;
		bool jacobyNT = true;
		bool jacobyXfer = true;
		bool lebensohl2NT = true;
		bool bigClub = true;
		bool jumpShift = false;
		bool helpSuitGameTry = false;
		bool[] helpSuitGameTryOn = new bool [4];
		public bool active;
		public bool bidding;
		int dealPreference = 0;
		public int passCount;
		public string bidExplanation;
		public string thisBidExplanation;
		public int lastBid;
		public int doubleStatus;
		int lastBidder;
		int lastBidBeforePartnerBid;	// used for one suit forcing
		Hand[] theBoard = new Hand [4];
		int myKeyCards;
		int knownKeyCards;
		int round;
		int dealer;
		int bi;
		public Board()
		{
			for (int h = 0; h < 4; h++)
			{
				theBoard [h] = new Hand();
			}
			active = false;
		}
		public void ClearBoard()
		{
			for (int h = 0; h < 4; h++)
			{
				theBoard [h].ClearHand();
			}
		}
		
		public void Stayman(bool state)
		{
			StaymanInvitational = state;	
		}
		public void Demo (bool state)
		{
			demoBidding = state;
		}
		public void BiddingSystem(bool state)
		{
			bigClub = state;
		}
		public void SetDealPreference(int  preference)
		{
		    // Only preferences 0-2 are accepted: 0 deals plainly, 1 moves the strongest hand to
		    // North or South, 2 also gives that hand the second strongest as partner. Anything
		    // else leaves the setting unchanged.
		    if (preference >= 0 && preference < 3)
				dealPreference = preference;
		}
		public void ThreeClubs(bool state)
		{
			threeClubsAsking = state;	
		}
		public void FourDiamonds(bool state)
		{
			fourDiamondsAsking = state;
		}
		public void JumpShift(bool state)
		{
			jumpShift = state;
		}
		public void Michaels(bool state)
		{
			michaels = state;
		}
		public void FSF(bool state)
		{
			fourthSuitForcing = state;
		}
		public void JacobyNT(bool state)
		{
			jacobyNT = state;
		}
		public void JacobyXfer(bool state)
		{
			jacobyXfer = state;
		}
		public void Lebensohl2NT(bool state)
		{
			lebensohl2NT = state;
		}
		public void HelpSuitGameTry(bool state)
		{
			helpSuitGameTry = state;
		}
		
		public void SetBlackwood(int code)
		{
			// Values outside 0-2 are ignored.
			if (code >= 0 && code <= 2)
			rkBlackwood = code;
		}
		
		
		public int Declarer()
		{
			// Declarer is the first member of the last bidder's partnership to name the final
			// contract's strain, found by lastBid % 5 (e.g. 22 = 4 hearts -> strain 2 of 0-4).
			// Only defined after at least one bid above 4 has been recorded; otherwise it returns
			// -1 or uses a stale lastBidder.
			return firstBidder [lastBidder % 2, lastBid % 5];
		}
			
		public void LoadHand(int position, int [] theHand)
		{
			if (position < 0 || position > 3)
				return;
			theBoard [position].ClearHand();
			for (int k = 0; k < 13; k++)
			{
				// Card codes are 0-51, as in Deal: code / 13 is the suit and code % 13 + 2 is the
				// value from 2 to 14. The array must hold at least 13 entries.
				theBoard [position].InsertCard(theHand [k] / 13, (theHand[k] % 13) + 2);
			}
		}
		public void Deal()
		{
			//
			// create an array of unique numbers from 0-51
			// permute them then
			// and load into the hands
			// separate the numbers into suits by doing 'num / 13' for the suit and
			//  'num % 13' for the value (plus 2)
			//
			Random randomGenerator = new Random();
			int[] cards = new int[52];
			int i;
			for (i = 0; i < 52; i++)
			{
				cards [i] = i;
			}
			for (i = 0; i < 52; i++)
			{
				// Each card is swapped with a random slot from its own place to the end of the deck,
				// so every order is equally likely.
				int otherPos = randomGenerator.Next(i, 52);
				int temp = cards [i];
				cards [i] = cards[otherPos];
				cards [otherPos] = temp;
			}
			for (i = 0; i < 52; i++)
			{
				// Cards are dealt round-robin, so each hand gets exactly 13; card value is 2-14,
				// e.g. 50 -> suit 3, value 13.
				int handNumber = i % 4;
				int suit = cards [i] / 13;
				int card = cards [i] % 13 + 2;
				if (! theBoard [handNumber].InsertCard (suit, card))
				{
					MessageBox.Show ("Error inserting card", "Deal Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			if (dealPreference > 0)
			{
				int strongest = -1;
				int strongestHCP = -1;
				int secondStrongest = -1;
				int secondStrongestHCP = -1;
				for (i = 0; i < 4; i++)
				{
					// Using >= means on equal HCP a later hand becomes strongest and the earlier
					// one drops to second.
					if (theBoard [i].HCP() >= strongestHCP)
					{
						secondStrongest = strongest;
						secondStrongestHCP = strongestHCP;
						strongest = i;
						strongestHCP = theBoard [i].HCP();
					}
					else
					{
						if (theBoard [i].HCP() >= secondStrongestHCP)
						{
							secondStrongest = i;
							secondStrongestHCP = theBoard [i].HCP();
						}
					}
				}
				Hand ahand;
				//
				//	put the strongest hand in North or South
				//
				if (strongest == 0 || strongest == 2)
				{
					i = strongest;
				}
				else
				{
					i = randomGenerator.Next() % 2;
					if (i == 1)
						i = 2;
					ahand = theBoard [i];
					theBoard [i] = theBoard [strongest];
					theBoard [strongest] = ahand;
					// If the swap moved the second strongest hand into the strongest hand's old
					// seat, follow it there.
					if (i == secondStrongest)
					{
						secondStrongest = strongest;
					}
				}
				// at this point i is either 0 or 2
				if (dealPreference == 2)
				{
					// Seat i + 2 is the partner of the strongest hand; give it the second
					// strongest hand so that partnership holds both.
					i = (i + 2) % 4;
					if (i != secondStrongest)
					{
						ahand = theBoard [i];
						theBoard [i] = theBoard [secondStrongest];
						theBoard [secondStrongest] = ahand;
					}
				}
			}
		} 		
		//===================================================================
		public void Display(int hand, Label hl, bool displayCards)
		{
		//===================================================================
		// This function displays the hands on the screen - hand = 0,1,2,3
		// hand 0 is at South, hand =1 is at West, hand = 2 is at North, hand = 3 East
		//===================================================================
			string hlocal = "  " + handName [hand] + "\n";
			if (displayCards)
			{
				// Suits are shown from spades down to clubs, the reverse of their index order.
				for (int suit = 3; suit >= 0; suit--)
				{
					hlocal = (hlocal + suitName [suit] + theBoard [hand].GetSuitAlpha(suit) + "\n");
				}
			}
			hl.Text = hlocal;
		}

		//====================================================
		public void InitBid(int dlr)
		{
		//====================================================
		// This function resets the bidding state for a new auction.
		// dlr is the dealer position: 0=South, 1=West, 2=North, 3=East
		//===================================================
			active = true;
            bidding = true;
			bidExplanation = "";
			passCount = -1;
			lastBid = 0;
			round =1;
			dealer = dlr;
			bi = 0;
			for (int s = 0; s < 2; s++)
			{
				FirstBid [s] = 0;
				allPasses [s] = true;
				rkbAvailable [s] = true;
				lastPartnerBid [s] = -1;
				// Index 4 of firstBidder is the no trump strain, so all five strains are reset for
				// both sides.
				firstBidder [s,4] = -1;
				for (int j = 0; j < 4; j++)
				{
					controls [s,j] = false;
					firstBidder [s,j] = -1;
				}
			}
			for (int k = 0; k < 81; k++)
			{
				for (int j = 0; j < 4; j++)
				{
					theBidding [k,j] = 0;
				}
			}
			for (int i = 0; i < 4; i++)
			{
				fitSuit [i] = -1;
				pMinPoints [i] = 0;
				// Point ranges start fully open at 0-40 and are narrowed by the bids that follow.
				pMaxPoints [i] = 40;
				myMinPoints [i] = 0;
				myMaxPoints [i] = 40;
				fourDiamondsStatus [i] = 0;
				noForce [i] = true;
				Stage [i] = 0;
				helpSuitGameTryOn [i] = false;
				theBidding [0,i] = 0;
				theBidding [1,i] = 0;
				for (int j = 0; j < 4; j++)
				{
					pMinCards [i,j] = 0;
					myMinCards [i,j] = 0;
				}
			}
		}		
		//==================================================
		public bool BidValid(int aBid)
		{
		//==================================================
		// returns false if new bid is not valid
		// returns true with aBid = 0 if pass
		//====================================================
			if (aBid > 4)
			{
				// Any real bid must rank strictly above the last one; lastBid is 0 at the start,
				// so every bid from 5 upward is valid then.
				if (aBid <= lastBid)
				{
					MessageBox.Show ("Illegal Bid: bid is lower than last bid", "Illegal Bid", MessageBoxButtons.OK);
					return false;
				}
				return true;
			}
			if (aBid == 1)
			{
				// A double is legal only over an opponent's real bid: either the previous call, or
				// the call three seats back when both calls since then were passes.
				if (theBidding[priorRound (1), priorIndex (1)] > 4)
					return true;	// bid doubled
				if (theBidding [priorRound (1), priorIndex (1)] == 0 &&
					theBidding [priorRound (2), priorIndex (2)] == 0 &&
					theBidding [priorRound (3), priorIndex (3)] > 4)
					return true;	// partners bid can be doubled
				MessageBox.Show("Illegal Bid: you can only double opponents' suit or NT bids", 
					"Illegal Bid");
					return false;
			}    
			if (aBid == 2)
			{
				// A redouble follows the same pattern, but the opponents' call being answered must
				// be a double (code 1).
				if (theBidding[priorRound (1), priorIndex (1)] == 1)
					return true;	// bid doubled
				if (theBidding [priorRound (1), priorIndex (1)] == 0 &&
					theBidding [priorRound (2), priorIndex (2)] == 0 &&
					theBidding [priorRound (3), priorIndex (3)] == 1)
					return true;	// partners bid can be doubled
				MessageBox.Show("Illegal Bid: you can only redouble opponents' double", 
					"Illegal Bid");
				return false;
			}
			if (aBid == 0)
				return true;
			MessageBox.Show("Please report this error - bid code out of range.", 
				"System Error");
			return false;
		}
		public void StoreBid (int aBid, Label sh)
		{
			// Once three passes follow a bid the auction is closed and further calls are ignored.
			if (passCount == 3)
			{
				return;
			}
			if (! demoBidding)
			thisBidExplanation = "Your bid.";
			RecordBid (0,aBid);
			sh.Text = sh.Text + AlphaBid (aBid);
		}
		private void RecordBid(int hand, int abid)
		{
			// hand ranges from 0 to 3
			// abid ranges from 0 to 39 with codes of:
			// 0 = pass
			// 1 = double
			// 2 = redouble
			// 5 = 1 clubs
			// 6 = 1 diamonds
			// 7 = 1 hearts
			// 8 = 1 spades
			// 9 = 1 no trump
			// 10 = 2 clubs
			// 25 = 5 clubs
			// 26 = 5 diamonds
			// 30 = 6 clubs
			// 39 = 7 no trump
			//
			//	update the record of the bids
			//	arrays are updated, parameters set etc. 
			//
			ShowBid (hand, abid);
			if (abid > 4)
			{
				lastBid = abid;
				lastBidder = hand;
			    doubleStatus = 0;
				// FirstBid holds the partnership's opening call; it stays below 5 until that side
				// makes its first real bid, after which it is never overwritten.
				if (FirstBid [hand % 2] < 5)
				{
					FirstBid [hand % 2] = abid;
				}
				// Only the first hand of a partnership to name a strain is kept, so a later raise
				// by partner leaves the original bidder as declarer.
				if (firstBidder [hand % 2, abid % 5] < 0)
				{
					firstBidder [hand % 2, abid % 5] = hand;
				}
			}
			else
				if (abid > 0)
					doubleStatus = abid;
			if (abid == 0)
			{
				// passCount starts at -1 in InitBid, so three passes after an opening bid reach 3
				// and end the auction, while the first pass of all only brings it to 0.
				passCount++;
			}
			else
			{
				passCount = 0;
				allPasses [hand % 2] = false;
			}
			lastPartnerBid [hand % 2] = abid;
			// round starts at 1, so row 0 of theBidding stays 0 and priorRound can look back into
			// it without going out of range. The longest legal auction has 319 calls, so rows 1-80
			// hold every auction.
			theBidding[round, bi++] = abid;
			if (bi >= 4)
			{
				bi = 0;
				round = round + 1;
			}
		
			bidExplanation = bidExplanation 
				+ "\n\n" + handName [hand] + " bids " + AlphaBid (abid) 
				+ "   " + thisBidExplanation;
		}
		public string ListBids()
		{
			string listing = "";
			for (int r = 1; r <= round; r++)
			{
				// the last row holds only the bi calls made in it
				for (int i = 0; i < 4 && (r < round || i < bi); i++)
					listing += (SAlphaBid (theBidding [r,i]) + ", ") ;
				listing += "\n";
			}
			return listing;
		}
		//===================================================================
		public void BidRound (int startHand, Label wh, Label nh, Label eh)
		{
		//===================================================================
		// this function evaluates the bidding hands based on the hand structure and data that is
		// stored in the arrays which is the result of the prior bids.
		// then:
		// 1. The bid is made saved in the array and the hand structure is updated.
		// 2. The explanation is built up
		// 3. The result is displayed.
		// The winning bid is determined after all rounds are completed by checking the first bidder
		// for that suit and the last bid in that suit.
		//====================================================================
			for (int j = startHand; j < 4; j++)
			{
				// The same stop condition applies inside the loop, so the computer seats stop as
				// soon as a pass completes the auction.
				if (passCount < 3)
				{
					int ba = GetBid(j);
					RecordBid (j,ba);
					switch (j)
					{
						case 1 :
							wh.Text = wh.Text + AlphaBid (ba);
							break;
						case 2 :
							nh.Text = nh.Text + AlphaBid (ba);
							break;
						case 3 :
							eh.Text = eh.Text + AlphaBid (ba);
							break;
					}
				}
			}
		}
	}//===========================END BOARD CLASS===========================================
}//===========================END NAMESPACE=============================================
