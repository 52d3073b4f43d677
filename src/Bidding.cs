/*
 * Every call is an int: 0 is pass, 1 double and 2 redouble, and from 5 up a bid is level times
 * five plus strain (0 clubs to 3 spades, 4 no trump), so 5 is 1C and 39 is 7NT. Rules walks one
 * fixed list of rule sections for the seat to act. Each rule is a call to Bid, and once one rule
 * sets chosen every later Bid returns false at once, so list order is priority. The reading flag
 * switches Bid between two jobs: matching a call already made, which writes what it shows into the
 * shared range arrays, and testing the hand to choose a call. Placement runs last in both modes as
 * the fallback.
 */
using System;
namespace SimpleClub
{
	/// <summary>
	/// The bidding engine: GetBid chooses a call for a hand, and ShowBid reads every call made,
	/// South's included, into the ranges and lengths that its partner bids on. Both walk the same
	/// rules: GetBid takes the first rule whose condition the hand meets, ShowBid the first rule
	/// whose call is the call made.
	/// </summary>
	public partial class Board
	{
		// Stage[hand] tells what kind of call the hand made last:
		const int Natural = 0, GameForce = 2, FourthSuit = 3, BlackwoodAsk = 4, MichaelsCue = 5,
			LebensohlRelay = 6, ControlAsk = 7, HelpSuit = 8, Takeout = 9, MajorAsk = 10,
			BlackwoodAnswer = 12, SlamPlaced = 13;

		bool reading;		// true while ShowBid reads a call, false while GetBid chooses one
		/// <summary>
		/// The call ShowBid is reading; Bid compares each rule's legal call to it.
		/// </summary>
		int readCall;
		/// <summary>
		/// The call the first matching rule settled on, or -1 while no rule has matched.
		/// </summary>
		int chosen;
		/// <summary>
		/// Seat whose rules are running, set by Rules; Bid records Stage and shown ranges under
		/// this seat.
		/// </summary>
		int bidder;
		Hand me;
		int hcp;
		/// <summary>
		/// HCP plus distribution points; most suit rules test this where HCP alone would miss
		/// shape.
		/// </summary>
		int pts;

		//===================================================================
		// Where the calls stand in theBidding
		//===================================================================
		int priorRound(int n)
		{
			// Row of the call made n calls before the current one; row 0 is all passes.
			return (round * 4 + bi - n) / 4;
		}
		int priorIndex(int n)
		{
			// Steps back n calls in the flat count round*4+bi: with round 2, bi 1 and n 2, the
			// position is 7, so row 1 and column 3.
			return (round * 4 + bi - n) % 4;
		}
		int Prior(int n)
		{
			return theBidding [priorRound (n), priorIndex (n)];
		}
		int CallAt(int k)
		{
			// the k-th call of the auction, counted from the dealer's first call
			return theBidding [1 + k / 4, k % 4];
		}
		/// <summary>
		/// Number of calls made so far, with rows starting at 1, so CallAt(Calls() - 1) is the
		/// latest call.
		/// </summary>
		int Calls()
		{
			return (round - 1) * 4 + bi;
		}
		/// <summary>
		/// The k-th call belongs to seat (dealer + k) % 4, and the first code above 4 is the first
		/// real bid. Returns -1 while every call is a pass, double or redouble, which sends Rules
		/// to Opening.
		/// </summary>
		int Opener()
		{
			for (int k = 0; k < Calls(); k++)
				if (CallAt(k) > 4)
					return (dealer + k) % 4;
			return -1;
		}
		int FirstBidOf(int h)
		{
			// Starts at h's offset from the dealer and steps by 4 to visit only h's calls; returns
			// 0 if h has only passed, doubled or redoubled.
			for (int k = (h - dealer + 4) % 4; k < Calls(); k += 4)
				if (CallAt(k) > 4)
					return CallAt(k);
			return 0;
		}
		int RealBids(int h)
		{
			int n = 0;
			// Same walk as FirstBidOf; Rules uses the count to tell a first response from a later
			// call.
			for (int k = (h - dealer + 4) % 4; k < Calls(); k += 4)
				if (CallAt(k) > 4)
					n++;
			return n;
		}

		//===================================================================
		// Call names
		//===================================================================
		public string SAlphaBid(int code)
		{
			// Strain index is code % 5, in rank order from clubs up to no trump.
			string[] strains = {"C", "D", "H", "S", "NT"};
			if (code == 0)
				return "Pass";
			if (code == 1)
				return "X";
			if (code == 2)
				return "XX";
			// Level is code / 5: code 17 gives 3 and H, so "3H".
			return (code / 5) + strains [code % 5];
		}
		public string AlphaBid(int code)
		{
			if (code == 1)
				return "Double\n";
			if (code == 2)
				return "Redouble\n";
			return SAlphaBid(code) + "\n";
		}

		//===================================================================
		// Choosing and reading
		//===================================================================
		public int GetBid(int hand)
		{
			// Choosing mode: Bid tests each rule's condition against this hand.
			reading = false;
			chosen = -1;
			Rules(hand);
			// No condition held, including Placement when its target was no higher than the last
			// bid.
			if (chosen < 0)
			{
				chosen = 0;
				thisBidExplanation = "Nothing more to show: pass.";
			}
			return chosen;
		}
		void ShowBid(int hand, int abid)
		{
			reading = true;
			readCall = abid;
			chosen = -1;
			// Reading mode: the first rule whose legal call equals abid records what it shows.
			Rules(hand);
			int partner = (hand + 2) % 4;
			// No rule produced this call, so the hand's stage is reset to Natural.
			if (chosen < 0)
				Stage [hand] = Natural;
			if (chosen < 0 && abid > 4)
			{
				// a call no rule names: a suit partner has not shown is four cards long, and the
				// level reached tells the points, as placement bids them
				if (abid % 5 < 4 && myMinCards [partner, abid % 5] < 3)
					myMinCards [hand, abid % 5] = Math.Max(myMinCards [hand, abid % 5], 4);
				// Shows the points for the level reached less what partner has shown: 3H (code 17)
				// claims lvlPoints[3] minus partner's minimum, up to 40.
				Record(hand, lvlPoints [abid / 5] - myMinPoints [partner], 40, -1, 0);
			}
			// Partner's view of this hand is refreshed after every read, matched or not, so
			// partner's next GetBid sees it in pMinPoints, pMaxPoints and pMinCards.
			pMinPoints [partner] = myMinPoints [hand];
			pMaxPoints [partner] = myMaxPoints [hand];
			for (int s = 0; s < 4; s++)
				pMinCards [partner, s] = myMinCards [hand, s];
		}
		void Record(int hand, int min, int max, int suit, int len)
		{
			// Ranges only narrow: the minimum never falls.
			myMinPoints [hand] = Math.Max(myMinPoints [hand], min);
			// The maximum is capped but kept at least the minimum: after 11-15, a rule showing
			// 16-40 leaves 16-16 rather than an inverted range.
			myMaxPoints [hand] = Math.Max(Math.Min(myMaxPoints [hand], max), myMinPoints [hand]);
			// suit 4 with len above 0 raises every suit to len, as the two cards a balanced call
			// shows in each suit; suit -1 records no length.
			for (int s = 0; s < 4; s++)
				if (s == suit || suit == 4 && len > 0)
					myMinCards [hand, s] = Math.Max(myMinCards [hand, s], len);
		}

		/// <summary>
		/// One rule: call is what it bids, cond whether the hand qualifies, min to max and len cards
		/// in suit (4: every suit, for a balanced hand) what it shows. A bid that is too low moves
		/// to the cheapest legal level of its strain, or becomes a pass when the partnership's
		/// points don't reach that level.
		/// </summary>
		bool Bid(int call, bool cond, int min, int max, int suit, int len, string text, int stage = Natural)
		{
			// First match wins: once a rule has chosen, every later rule in Rules is skipped.
			if (chosen >= 0)
				return false;
			// A bid at or below the last bid moves to its strain's cheapest legal level; pass,
			// double and redouble are left as they are.
			int legal = call;
			if (call > 4 && call <= lastBid)
				legal = Cheapest(call % 5, lastBid);
			// A double or redouble the auction does not allow, or a bid past 7NT (39), fails the
			// rule in both modes.
			if (call == 1 && !Doublable(1) || call == 2 && !Doublable(2) || legal > 39)
				return false;
			// When reading, cond is ignored: the call is known, so the first rule naming it says
			// what it showed.
			if (reading)
			{
				if (legal != readCall)
					return false;
				chosen = legal;
				Stage [bidder] = stage;
				// A game force, fourth suit forcing or the 3C major ask (legal 15) clears noForce
				// for both partners, which makes Placement push on to game.
				if (stage == GameForce || stage == FourthSuit || stage == MajorAsk && legal == 15)
					noForce [bidder] = noForce [(bidder + 2) % 4] = false;
				Record(bidder, min, max, suit, len);
				return true;
			}
			if (!cond)
				return false;
			chosen = legal;
			thisBidExplanation = text;
			// A bumped bid becomes a pass when its level needs more than pTotal. Example: 2H (12)
			// wanted after a 3C (15) overcall moves to 3H (17), and it passes if lvlPoints[3]
			// exceeds pTotal.
			if (legal != call && lvlPoints [legal / 5] > pTotal)
			{
				chosen = 0;
				thisBidExplanation = "Would bid " + SAlphaBid(call) + ", but that is too low now and the points don't reach " + SAlphaBid(legal) + ": pass.";
			}
			return true;
		}
		int Cheapest(int strain, int over)
		{
			// Same level if the strain ranks above the last bid's strain, else one level up: over
			// 3H (17), spades gives 3S (18) and clubs 4C (20). Expects over to be a bid code.
			return (over / 5 + (strain > over % 5 ? 0 : 1)) * 5 + strain;
		}
		bool Doublable(int code)
		{
			// as BidValid: a double answers an opponent's bid, a redouble an opponent's double
			if (code == 1)
				return Prior(1) > 4 || Prior(1) == 0 && Prior(2) == 0 && Prior(3) > 4;
			// Prior(1) is the right-hand opponent's call and Prior(3) the left-hand opponent's;
			// the double or redouble must come straight after it or after two passes.
			return Prior(1) == 1 || Prior(1) == 0 && Prior(2) == 0 && Prior(3) == 1;
		}
		int Count(int suit)
		{
			return me.GetSuitCount(suit);
		}
		bool Stopper(int s)
		{
			// Ace alone, king with two cards, queen with three or jack with four.
			return me.CardExists(s, 14) || me.CardExists(s, 13) && Count(s) >= 2
				|| me.CardExists(s, 12) && Count(s) >= 3 || me.CardExists(s, 11) && Count(s) >= 4;
		}
		int Fit(int h)
		{
			int best = -1;
			for (int s = 0; s < 4; s++)
			{
				int both = theBoard [h].GetSuitCount(s) + pMinCards [h, s];
				// Only suits partner has shown count, with partner's minimum toward the eight
				// cards. A major always replaces the earlier pick and spades come last, so with
				// fits in both majors spades win; a minor replaces only no pick or a shorter minor
				// fit. Returns -1 with no fit.
				if (pMinCards [h, s] > 0 && both >= 8 && (best < 0 || s >= 2
					|| both > theBoard [h].GetSuitCount(best) + pMinCards [h, best] && best < 2))
					best = s;
			}
			return best;
		}
		int Level(int points)
		{
			int L = 0;
			// Highest level, 0 to 7, whose lvlPoints the points reach; 0 when short of level 1.
			while (L < 7 && lvlPoints [L + 1] <= points)
				L++;
			return L;
		}

		//===================================================================
		// The rules, in the order they are tried
		//===================================================================
		void Rules(int h)
		{
			// Sets the shared per-call state the rule methods read: bidder, me, hcp, pts and
			// fitSuit.
			bidder = h;
			me = theBoard [h];
			int partner = (h + 2) % 4;
			int side = h % 2;
			hcp = me.HCP();
			pts = hcp + me.DistPoints();
			fitSuit [h] = Fit(h);
			// Adds this hand's points to the least and the most partner has shown; Placement
			// recomputes both.
			pTotal = pts + pMinPoints [h];
			mpTotal = pts + pMaxPoints [h];
			int pLast = lastPartnerBid [side];
			int rho = Prior(1);
			int opener = Opener();
			// After 7NT, or once round reaches 8, only a pass is left.
			if (lastBid == 39 || round >= 8)
			{
				Bid(0, true, 0, 40, -1, 0, "The auction has gone as far as it can: pass.");
				return;
			}
			if (Stage [h] == BlackwoodAnswer || Stage [h] == SlamPlaced || Stage [partner] == SlamPlaced)
			{
				Bid(0, true, 0, 40, -1, 0, "The slam is placed: pass.");
				return;
			}
			// Nobody has bid yet: only the opening rules apply, and Placement is skipped.
			if (opener < 0)
			{
				Opening();
				return;
			}
			// Conventional answers come first. The blocks do not return; once one matches, the
			// blocks after it still run but cannot change chosen.
			if (Stage [partner] == MajorAsk && (pLast == 10 || pLast == 15))
			{
				// After 2C (10) these are 2H, 2S and 2D; after 3C (15) they are 3H, 3S and 3D.
				// Hearts come first, so with both four-card majors hearts are shown.
				Bid(pLast + 2, Count(2) >= 4, 0, 40, 2, 4, "Answer to the major ask: four hearts.");
				Bid(pLast + 3, Count(3) >= 4, 0, 40, 3, 4, "Answer to the major ask: four spades.");
				Bid(pLast + 1, true, 0, 40, -1, 0, "Answer to the major ask: no four-card major.");
			}
			if (Stage [partner] == FourthSuit)
			{
				int his = FirstBidOf(partner) % 5;
				// pLast is the fourth suit partner named, so a stopper there allows no trump; his
				// is partner's first suit.
				Bid(Cheapest(4, lastBid), Stopper(pLast % 5), 0, 40, -1, 0, "Answer to fourth suit forcing: a stopper in " + fullSuitNames [pLast % 5] + ".");
				Bid(Cheapest(his, lastBid), his < 4 && Count(his) >= 3, 0, 40, his, 3, "Answer to fourth suit forcing: three-card support.");
				Bid(Cheapest(FirstBid [side] % 5, lastBid), FirstBid [side] % 5 < 4 && Count(FirstBid [side] % 5) >= 6, 0, 40, FirstBid [side] % 5, 6, "Answer to fourth suit forcing: a six-card suit.");
				Bid(Cheapest(4, lastBid), true, 0, 40, -1, 0, "Answer to fourth suit forcing: no trump without a stopper.");
			}
			if (Stage [partner] == BlackwoodAsk && pLast == 24)
				BlackwoodAnswers(h);
			if (Stage [h] == BlackwoodAsk && pLast >= 25 && pLast <= 28)
				BlackwoodDecision(h, pLast);
			if (Stage [partner] == ControlAsk && pLast == 21)
				ControlAnswers(h, side);
			if (Stage [partner] == MichaelsCue)
				MichaelsAnswers(pLast);
			// After my Michaels cue and partner's 2NT ask, bid the longer five-card minor, clubs
			// on a tie.
			if (Stage [h] == MichaelsCue && pLast == 14)
				for (int s = 0; s < 2; s++)
					Bid(15 + s, Count(s) >= 5 && Count(s) >= Count(1 - s), 0, 40, s, 5, "Michaels: my minor is " + fullSuitNames [s] + ".");
			// This side has made no bid: advance partner's takeout double if the right-hand
			// opponent passed, else consider an overcall.
			if (FirstBid [side] < 5)
			{
				if (pLast == 1 && rho == 0)
					Advance(side);
				else
					Overcall(side, rho);
			}
			else if (opener == partner && RealBids(h) == 0)
				Respond(h, side, rho);
			else if (opener == h && RealBids(h) == 1 && pLast > 4 && (FirstBid [side] < 11 || FirstBid [side] == 14))
				Rebid(h, pLast);
			else if (opener == partner)
				ResponderLater(h, side, pLast);
			// Runs last in both modes: it reads the slam asks and, when choosing, bids the level
			// the points reach.
			Placement(h, side);
		}

		void Opening()
		{
			bool bal = me.isNT(-1);
			if (bigClub)
			{
				// 16+ HCP is tested first, so every such hand opens 1C before the 11-15 rules are
				// tried.
				Bid(5, hcp >= 16, 16, 40, -1, 0, "Big Club: 16+ HCP, artificial and forcing.");
				Bid(9, hcp >= 13 && hcp <= 15 && bal, 13, 15, 4, 2, "13-15 HCP, balanced.");
				// Only the major BetterMajor names can match, so a hand with five cards in both
				// majors opens one of them.
				for (int s = 3; s >= 2; s--)
					Bid(5 + s, hcp >= 11 && hcp <= 15 && Count(s) >= 5 && s == me.BetterMajor(), 11, 15, s, 5, "11-15 HCP, five or more " + fullSuitNames [s] + ".");
				Bid(10, hcp >= 11 && hcp <= 15 && Count(0) >= 6, 11, 15, 0, 6, "11-15 HCP, six or more clubs, no five-card major.");
				// Catch-all 1D for 11-15 HCP; it records no suit length.
				Bid(6, hcp >= 11 && hcp <= 15, 11, 15, -1, 0, "11-15 HCP, no five-card major or six clubs.");
			}
			else
			{
				Bid(10, hcp >= 22, 22, 40, -1, 0, "Strong 2C: 22+ HCP, artificial and forcing to game.", GameForce);
				Bid(14, hcp >= 20 && hcp <= 21 && bal, 20, 21, 4, 2, "20-21 HCP, balanced.");
				Bid(9, hcp >= 15 && hcp <= 17 && bal, 15, 17, 4, 2, "15-17 HCP, balanced.");
				for (int s = 3; s >= 2; s--)
					Bid(5 + s, hcp >= 12 && Count(s) >= 5 && s == me.BetterMajor(), 12, 21, s, 5, "12-21 HCP, five or more " + fullSuitNames [s] + ".");
				for (int s = 1; s >= 0; s--)
					Bid(5 + s, hcp >= 12 && s == me.BetterMinor(), 12, 21, s, 3, "12-21 HCP, no five-card major, three or more " + fullSuitNames [s] + ".");
			}
			// Reached only when nothing above matched: diamonds to spades at the two level with
			// exactly six, at the three level with seven or more.
			for (int s = 1; s < 4; s++)
			{
				Bid(10 + s, hcp >= 6 && hcp <= 10 && Count(s) == 6, 6, 10, s, 6, "Weak two: 6-10 HCP, six " + fullSuitNames [s] + ".");
				Bid(15 + s, hcp >= 6 && hcp <= 10 && Count(s) >= 7, 6, 10, s, 7, "Preempt: 6-10 HCP, seven or more " + fullSuitNames [s] + ".");
			}
			// When read, a pass here shows at most 10 HCP (Big Club) or 11.
			Bid(0, true, 0, bigClub ? 10 : 11, -1, 0, "Not enough to open.");
		}

		//===================================================================
		// Competition: the opponents opened and this side has not bid
		//===================================================================
		void Overcall(int side, int rho)
		{
			int their = FirstBid [1 - side] % 5;
			bool bal = me.isNT(-1);
			// Michaels only directly over their opening bid, made in a suit at the one level.
			if (michaels && rho == FirstBid [1 - side] && rho < 10 && their < 4)
			{
				// Over a minor the cue needs both majors and records hearts; over a major, 5 -
				// their gives the other major: hearts (2) to spades (3), spades to hearts.
				int major = their < 2 ? 2 : 5 - their;
				bool minor = Count(0) >= 5 || Count(1) >= 5;
				Bid(10 + their, hcp >= 8 && Count(major) >= 5 && (their < 2 ? Count(3) >= 5 : minor), 8, 40, major, 5,
					their < 2 ? "Michaels: 8+ HCP, five or more cards in both majors." : "Michaels: 8+ HCP, five or more " + fullSuitNames [major] + " and a five-card minor.", MichaelsCue);
			}
			// 1NT only while the auction is below 1NT (code 9).
			if (their < 4 && lastBid < 9)
				Bid(9, hcp >= 15 && hcp <= 18 && bal && Stopper(their), 15, 18, 4, 2, "15-18 HCP, balanced, with a stopper in " + fullSuitNames [their] + ".");
			int best = me.LongestSuit(true, their);
			for (int s = 0; s < 4; s++)
			{
				int call = Cheapest(s, lastBid);
				// One-level overcalls need 8 HCP and two-level ones 10; three-level calls (15 and
				// up) never qualify. Only the suit LongestSuit picks with their strain passed can
				// match.
				Bid(call, s == best && Count(s) >= 5 && hcp <= 16 && (call < 10 && hcp >= 8 || call < 15 && hcp >= 10),
					call < 10 ? 8 : 10, 16, s, 5, "Overcall: " + (call < 10 ? 8 : 10) + "-16 HCP, five or more " + fullSuitNames [s] + ".");
			}
			// Two or fewer in their suit and three or more in each other suit.
			bool shape = their < 4 && Count(their) <= 2;
			for (int s = 0; s < 4; s++)
				if (s != their && Count(s) < 3)
					shape = false;
			// Record keeps one suit's length, so when a double is read the three-card minimum in
			// each other suit is set here.
			if (their < 4 && Bid(1, hcp >= 12 && shape, 12, 40, -1, 0, "Takeout double: 12+ HCP, short in " + fullSuitNames [their] + ", three or more in the other suits.", Takeout) && reading)
				for (int s = 0; s < 4; s++)
					if (s != their)
						myMinCards [bidder, s] = Math.Max(myMinCards [bidder, s], 3);
			Bid(0, true, 0, 40, -1, 0, "No overcall or double fits: pass.");
		}

		void Advance(int side)
		{
			// partner doubled for takeout and the right-hand opponent passed: a bid is forced
			int their = FirstBid [1 - side] % 5;
			// Longest suit other than theirs; >= lets a later, higher-ranking suit win a tie.
			int best = -1;
			bool major = false;
			for (int s = 0; s < 4; s++)
			{
				if (s != their && (best < 0 || Count(s) >= Count(best)))
					best = s;
				major = major || s != their && s >= 2 && Count(s) >= 4;
			}
			int nt = Cheapest(4, lastBid);
			Bid(nt, their < 4 && Stopper(their) && !major, 0, 40, 4, 2, "Answering the double: no trump, with a stopper and no four-card major.");
			for (int s = 0; s < 4; s++)
			{
				// For each suit the jump, one level above the cheapest, is tried before the simple
				// answer, so 10+ HCP jumps; when read, a jump shows 10+ and a cheapest bid 0-9.
				Bid(Cheapest(s, lastBid) + 5, s == best && hcp >= 10, 10, 40, s, 4, "Answering the double with a jump: 10+ HCP, my longest unbid suit.");
				Bid(Cheapest(s, lastBid), s == best, 0, 9, s, 4, "Answering the double: 0-9 HCP, my longest unbid suit.");
			}
		}

		void MichaelsAnswers(int cue)
		{
			// Only a two-level cue, 2C to 2S, is answered here.
			if (cue < 10 || cue > 13)
				return;
			int their = cue % 5;
			// A minor cue showed both majors: bid the better one.
			if (their < 2)
			{
				for (int s = 3; s >= 2; s--)
					Bid(Cheapest(s, lastBid), s == me.BetterMajor(), 0, 40, s, 3, "Answering Michaels: the better major.");
				return;
			}
			// A major cue showed the other major and an unknown minor: bid that major if it is at
			// least as long as the better minor, else 2NT (14) asks for the minor.
			int major = 5 - their;
			int minor = me.BetterMinor();
			Bid(Cheapest(major, lastBid), Count(major) >= Count(minor), 0, 40, major, 3, "Answering Michaels: " + fullSuitNames [major] + ".");
			Bid(14, true, 0, 40, -1, 0, "Answering Michaels: asks for the minor.");
		}

		//===================================================================
		// Responses to partner's opening
		//===================================================================
		void Respond(int h, int side, int rho)
		{
			int open = FirstBid [side];
			int os = open % 5;
			bool bal = me.isNT(-1);
			// Redouble is tried before any system answer when partner's opening was doubled.
			Bid(2, rho == 1 && hcp >= 10, 10, 40, -1, 0, "Partner's opening was doubled: 10+ HCP.");
			if (open == 5 && bigClub)
			{
				// The negative is tested first, so 0-7 hands never reach the positive answers.
				Bid(6, hcp <= 7, 0, 7, -1, 0, "Negative answer to Big Club: 0-7 HCP.");
				int best = me.LongestSuit(true, -1);
				// Positive suit answers indexed by strain: clubs 2C, diamonds 2D, hearts 1H,
				// spades 1S.
				int[] positive = {10, 11, 7, 8};
				for (int s = 0; s < 4; s++)
					Bid(positive [s], hcp >= 8 && Count(s) >= 5 && s == best, 8, 40, s, 5, "Positive answer to Big Club: 8+ HCP, five or more " + fullSuitNames [s] + ", forcing to game.", GameForce);
				Bid(9, hcp >= 8 && hcp <= 13, 8, 13, -1, 0, "Positive answer to Big Club: 8-13 HCP, no five-card suit, forcing to game.", GameForce);
				Bid(14, hcp >= 14, 14, 40, -1, 0, "Positive answer to Big Club: 14+ HCP, no five-card suit, forcing to game.", GameForce);
				return;
			}
			if (open == 10 && !bigClub)
			{
				Bid(11, true, 0, 40, -1, 0, "Waiting answer to the strong 2C.", GameForce);
				return;
			}
			if (open == 9 || open == 14)
			{
				NoTrumpResponses(open, rho);
				return;
			}
			// Weak twos, preempts and the Big Club 2C get no response rules here; Placement
			// answers them.
			if (open > 8)
				return;
			// Support points for opener's suit, used only by the raises.
			int rp = hcp + me.SuppPoints(os);
			bool support = Count(os) >= minsupport [os];
			// Pass with under 6 points only when the right-hand opponent passed.
			Bid(0, pts < 6 && rho == 0, 0, 5, -1, 0, "Fewer than 6 points: pass.");
			if (os >= 2 && jacobyNT)
				Bid(14, Count(os) >= 4 && rp >= 13, 13, 40, os, 4, "Jacoby 2NT: four or more " + fullSuitNames [os] + ", 13+ points, forcing to game.", GameForce);
			if (jumpShift)
			{
				int strong = me.LongestSuit(true, os);
				for (int s = 0; s < 4; s++)
					if (s != os)
						Bid(Cheapest(s, open) + 5, hcp >= 17 && me.Strong(s) && s == strong, 17, 40, s, 4, "Jump shift: 17+ HCP, a strong " + fullSuitNames [s] + " suit, forcing to game.", GameForce);
			}
			// Major raises come before new suits, so support for a major is shown first.
			if (os >= 2)
			{
				Bid(20 + os, support && rp >= 13, 13, 40, os, 3, "Raise to game: 13+ points with support.");
				Bid(15 + os, support && rp >= 10 && rp <= 12, 10, 12, os, 3, "Invitational raise: 10-12 points with support.");
				Bid(10 + os, support && rp >= 6 && rp <= 9, 6, 9, os, 3, "Raise: 6-9 points with support.");
			}
			int higher = me.LongestHigherSuit(os);
			// A new suit at the one level must rank above opener's; only the one LongestHigherSuit
			// picks is bid.
			for (int s = os + 1; s < 4; s++)
				Bid(5 + s, Count(s) >= 4 && pts >= 6 && s == higher, 6, 40, s, 4, "New suit: four or more " + fullSuitNames [s] + ", 6+ points, forcing one round.");
			// Minor raises come after the new suits, so a four-card major is shown first.
			if (os < 2)
			{
				Bid(15 + os, support && rp >= 10 && rp <= 12, 10, 12, os, minsupport [os], "Invitational raise: 10-12 points with support.");
				Bid(10 + os, support && rp >= 6 && rp <= 9, 6, 9, os, minsupport [os], "Raise: 6-9 points with support.");
			}
			// A lower-ranking suit needs the two level: five cards and 11+ points, forcing to
			// game.
			int lower = me.LongestSuit(true, os);
			for (int s = 0; s < os; s++)
				Bid(10 + s, Count(s) >= 5 && pts >= 11 && s == lower, 11, 40, s, 5, "New suit at the 2 level: five or more " + fullSuitNames [s] + ", 11+ points, forcing to game.", GameForce);
			if (!jacobyNT)
				Bid(14, bal && hcp >= 13 && hcp <= 15, 13, 15, 4, 2, "13-15 HCP, balanced, no support.");
			// With Jacoby 2NT on over a major, 1NT stretches to 12 points.
			int most = os >= 2 && jacobyNT ? 12 : 10;
			Bid(9, pts >= 6 && pts <= most, 6, most, -1, 0, "6-" + most + " points, no fit and no suit to show.");
		}

		void NoTrumpResponses(int open, int rho)
		{
			// game uses partner's minimum and invite partner's maximum, both against lvlPoints[3].
			bool game = hcp + pMinPoints [bidder] >= lvlPoints [3];
			bool invite = hcp + pMaxPoints [bidder] >= lvlPoints [3];
			bool fourMajor = Count(2) == 4 || Count(3) == 4;
			// Over 2NT only 3C asking and the four-level major jumps are here; the rest falls to
			// Placement.
			if (open == 14)
			{
				if (threeClubsAsking)
					Bid(15, fourMajor && game, 0, 40, -1, 0, "3C asking: a four-card major and game values.", MajorAsk);
				for (int s = 3; s >= 2; s--)
					Bid(20 + s, Count(s) >= 6 && game, 0, 40, s, 6, "Six or more " + fullSuitNames [s] + " and game values.");
				return;
			}
			// A two-level overcall of 1NT: a natural long suit, or the Lebensohl scheme when that
			// option is on.
			if (rho >= 10 && rho <= 13)
			{
				int their = rho % 5;
				if (!lebensohl2NT)
				{
					int longest = me.LongestSuit(true, their);
					for (int s = 0; s < 4; s++)
						Bid(Cheapest(s, lastBid), Count(s) >= 5 && s == longest, 0, 40, s, 5, "A long suit over the overcall.");
					Bid(0, true, 0, 40, -1, 0, "Nothing to say over the overcall: pass.");
					return;
				}
				// Lebensohl order: 3NT with a stopper, a forcing three-level suit, the 2NT relay
				// for a weak hand with a suit below theirs, then a two-level sign-off above
				// theirs.
				Bid(19, game && Stopper(their), 0, 40, -1, 0, "Game values with a stopper in " + fullSuitNames [their] + ".");
				for (int s = 0; s < 4; s++)
					Bid(15 + s, game && s != their && Count(s) >= 5, 0, 40, s, 5, "Game values, five or more " + fullSuitNames [s] + ", no stopper: forcing.");
				bool weakLower = false;
				for (int s = 0; s < their; s++)
					weakLower = weakLower || pts < 8 && Count(s) >= 5;
				Bid(14, weakLower, 0, 7, -1, 0, "Lebensohl: asks partner to bid 3C, to sign off in a suit below theirs.", LebensohlRelay);
				// 10 + s outranks their two-level bid because s ranks above their strain.
				for (int s = their + 1; s < 4; s++)
					Bid(10 + s, pts < 8 && Count(s) >= 5, 0, 7, s, 5, "Lebensohl: sign-off in " + fullSuitNames [s] + ".");
				Bid(0, true, 0, 40, -1, 0, "Nothing to say over the overcall: pass.");
				return;
			}
			// Spades win a length tie between the majors.
			int longMajor = Count(3) >= Count(2) ? 3 : 2;
			if (jacobyXfer)
			{
				// 9 + s gives 2D (11) for hearts and 2H (12) for spades.
				for (int s = 3; s >= 2; s--)
					Bid(9 + s, Count(s) >= 5 && s == longMajor, 0, 40, s, 5, "Jacoby transfer: five or more " + fullSuitNames [s] + ", partner bids " + SAlphaBid(10 + s) + ".");
			}
			else
			{
				for (int s = 3; s >= 1; s--)
					Bid(10 + s, Count(s) >= 5 && !invite && s == me.LongestSuit(true, 0), 0, 7, s, 5, "Weak sign-off: five or more " + fullSuitNames [s] + ".");
			}
			// When read, Stayman shows the points game needs less partner's maximum (invitational
			// option) or minimum.
			Bid(10, fourMajor && (game || StaymanInvitational && invite), lvlPoints [3] - (StaymanInvitational ? pMaxPoints [bidder] : pMinPoints [bidder]), 40, -1, 0, "Stayman: asks for a four-card major.", MajorAsk);
			for (int s = 3; s >= 2; s--)
				Bid(20 + s, Count(s) >= 6 && pts + pMinPoints [bidder] >= lvlPoints [4], 0, 40, s, 6, "Six or more " + fullSuitNames [s] + " and game values.");
		}

		//===================================================================
		// Opener's second call
		//===================================================================
		void Rebid(int h, int pLast)
		{
			int open = FirstBid [h % 2];
			int os = open % 5;
			int ps = pLast % 5;
			int partner = (h + 2) % 4;
			// Partner's 2D to 2S over 1NT: with transfers on, 2D or 2H is completed by pLast + 1,
			// recording two cards in the next suit; otherwise it is a sign-off to pass.
			if (open == 9 && pLast >= 11 && pLast <= 13)
			{
				if (jacobyXfer && pLast < 13)
					Bid(pLast + 1, true, 0, 40, ps + 1, 2, "Completes the transfer to " + fullSuitNames [ps + 1] + ".");
				else
					Bid(0, true, 0, 40, -1, 0, "Partner's weak sign-off: pass.");
				return;
			}
			if (open == 9 && pLast == 14 && Stage [partner] == LebensohlRelay)
			{
				Bid(15, true, 0, 40, -1, 0, "Lebensohl: the forced 3C.");
				return;
			}
			// Other calls after a 1NT or 2NT opening are left to Placement.
			if (open == 9 || open == 14)
				return;
			if (open == 10 && !bigClub && pLast == 11)
			{
				Bid(14, me.isNT(-1) && hcp <= 24, 22, 24, 4, 2, "After the waiting 2D: 22-24 HCP, balanced.");
				int longest = me.LongestSuit(true, -1);
				for (int s = 0; s < 4; s++)
					Bid(Cheapest(s, lastBid), s == longest, 22, 40, s, 5, "After the waiting 2D: my long suit, " + fullSuitNames [s] + ".");
				return;
			}
			// Jacoby 2NT answers: a three-level shortness bid (15 + s) first, then 3 of the major
			// with 18+, else 4 of it.
			if (os >= 2 && open < 10 && pLast == 14 && jacobyNT)
			{
				for (int s = 0; s < 4; s++)
					if (s != os)
						Bid(15 + s, Count(s) <= 1, 0, 40, -1, 0, "Jacoby 2NT answer: a singleton or void in " + fullSuitNames [s] + ".");
				Bid(15 + os, hcp >= 18, 18, 40, -1, 0, "Jacoby 2NT answer: 18+ HCP, no shortness.");
				Bid(20 + os, true, 0, 17, -1, 0, "Jacoby 2NT answer: a minimum, no shortness.");
				return;
			}
			// Partner raised to two of my major: a help suit try or a plain invitation.
			if (os >= 2 && open < 10 && pLast == 10 + os)
			{
				if (helpSuitGameTry)
				{
					for (int s = 0; s < 4; s++)
					{
						// Counts ace, king and queen in the suit; a try needs at most one of them
						// and three or more cards.
						int top = (me.CardExists(s, 14) ? 1 : 0) + (me.CardExists(s, 13) ? 1 : 0) + (me.CardExists(s, 12) ? 1 : 0);
						if (s != os && Bid(Cheapest(s, lastBid), pts >= 16 && pts <= 18 && Count(s) >= 3 && top <= 1, 16, 18, s, 3, "Help suit game try in " + fullSuitNames [s] + ": 16-18 points.", HelpSuit) && reading)
							helpSuitGameTryOn [bidder] = true;
					}
				}
				else
					Bid(15 + os, pts >= 16 && pts <= 18, 16, 18, -1, 0, "Game invitation: 16-18 points.");
				return;
			}
			// Partner bid my suit in another way: leave it to Placement.
			if (ps == os)
				return;
			// Top of range means 3+ over the minimum shown: opened showing 11 and holding 14, so
			// 14 > 13 and the next bids jump.
			bool topRange = pts > myMinPoints [h] + 2;
			int jump = topRange ? 5 : 0;
			// Three cards support a major partner bid at the one level, else four; skipped after
			// the Big Club 1D negative, which names no suit.
			if (ps < 4 && ps != os && !(open == 5 && bigClub && pLast == 6))
				Bid(Cheapest(ps, lastBid) + jump, Count(ps) >= (ps >= 2 && pLast < 10 ? 3 : 4), 0, 40, ps, 4, "Raises partner's " + fullSuitNames [ps] + (topRange ? " with a jump: the top of my range." : "."));
			int second = me.LongestSuit(true, os);
			// After the 1D negative diamonds may be bid as a real suit; after Big Club a second
			// suit needs five cards.
			for (int s = 0; s < 4; s++)
				if (s != os && (s != ps || pLast == 6 && bigClub))
					Bid(Cheapest(s, lastBid), Count(s) >= (open == 5 && bigClub ? 5 : 4) && s == second, 0, 40, s, 4, "A second suit: four or more " + fullSuitNames [s] + ".");
			if (os < 4)
				Bid(Cheapest(os, lastBid) + jump, Count(os) >= 6, 0, 40, os, 6, "Six or more " + fullSuitNames [os] + (topRange ? " and the top of my range." : "."));
			// No trump comes last, and not when partner's suit was no trump.
			Bid(Cheapest(4, lastBid) + jump, ps != 4, 0, 40, -1, 0, topRange ? "No trump with a jump: the top of my range." : "No trump at the cheapest level.");
		}

		//===================================================================
		// Responder's later calls: help suit answers and fourth suit forcing
		//===================================================================
		void ResponderLater(int h, int side, int pLast)
		{
			int partner = (h + 2) % 4;
			int open = FirstBid [side];
			// Partner's help suit try: answer in opener's major.
			if (Stage [partner] == HelpSuit && helpSuitGameTryOn [partner])
			{
				int os = open % 5;
				int s = pLast % 5;
				// Help is an ace or king in the try suit, two or fewer cards there, or 8+ points
				// anyway; accepting bids game.
				bool help = me.CardExists(s, 14) || me.CardExists(s, 13) || Count(s) <= 2 || pts >= 8;
				Bid(20 + os, help, 8, 9, -1, 0, "Accepts the help suit game try.");
				Bid(Cheapest(os, lastBid), true, 0, 7, -1, 0, "Declines the help suit game try.");
				return;
			}
			// After my 2NT relay and partner's forced 3C: a three-level suit below theirs longer
			// than clubs, else pass to play 3C.
			if (Stage [h] == LebensohlRelay && pLast == 15)
			{
				int their = FirstBid [1 - side] % 5;
				for (int s = 1; s < their; s++)
					Bid(15 + s, Count(s) >= 5 && Count(s) > Count(0), 0, 7, s, 5, "Lebensohl: sign-off in " + fullSuitNames [s] + ".");
				Bid(0, true, 0, 7, 0, 5, "Lebensohl: sign-off in clubs.");
				return;
			}
			// Marks the suits this side has bid; calls with (dealer + k) of the side's parity are
			// this side's.
			bool[] named = new bool [5];
			int suits = 0;
			for (int k = 0; k < Calls(); k++)
			{
				int call = CallAt(k);
				if ((dealer + k) % 2 == side && call > 4 && call % 5 < 4 && !named [call % 5])
				{
					named [call % 5] = true;
					suits++;
				}
			}
			// 3C asking after partner's 2NT as a second bid.
			if (threeClubsAsking && pLast == 14 && RealBids(partner) == 2)
				Bid(15, (Count(2) == 4 || Count(3) == 4) && hcp + pMinPoints [h] >= lvlPoints [3], 0, 40, -1, 0, "3C asking: a four-card major and game values.", MajorAsk);
			// With three suits named the first unmarked strain is the fourth suit; index 4, no
			// trump, is never marked but comes last.
			int fourth = Array.IndexOf(named, false);
			if (fourthSuitForcing && suits == 3 && RealBids(h) == 1 && Stage [partner] == Natural)
				Bid(Cheapest(fourth, lastBid), hcp + pMinPoints [h] >= lvlPoints [3] && fitSuit [h] < 0 && !Stopper(fourth), 0, 40, -1, 0,
					"Fourth suit forcing: game values, no fit, no stopper in " + fullSuitNames [fourth] + ".", FourthSuit);
		}

		//===================================================================
		// Slam: the 4D control ask and Blackwood
		//===================================================================
		void ControlAnswers(int h, int side)
		{
			// Trump is the agreed major, else the better major.
			int trump = fitSuit [h] >= 2 ? fitSuit [h] : me.BetterMajor();
			int cheapest = -1;
			// Among aces and voids outside trump, picks the one with the cheapest bid over 4D:
			// hearts 4H (22) and spades 4S (23) before clubs 5C (25) and diamonds 5D (26).
			for (int s = 0; s < 4; s++)
				if (s != trump && (me.CardExists(s, 14) || Count(s) == 0) && (cheapest < 0 || Cheapest(s, 21) < Cheapest(cheapest, 21)))
					cheapest = s;
			// When read, the control is noted for the side and the asker's 4D status becomes 2,
			// which Placement checks.
			for (int s = 0; s < 4; s++)
				if (s != trump && Bid(Cheapest(s, 21), s == cheapest, 0, 40, -1, 0, "Answer to 4D: first-round control (ace or void) in " + fullSuitNames [s] + ".") && reading)
				{
					controls [side, s] = true;
					fourDiamondsStatus [(h + 2) % 4] = 2;
				}
			// Four of trump denies any control and also marks the ask answered.
			if (Bid(20 + trump, true, 0, 40, -1, 0, "Answer to 4D: no first-round control to show.") && reading)
				fourDiamondsStatus [(h + 2) % 4] = 2;
		}

		void BlackwoodAnswers(int h)
		{
			int trump = fitSuit [h] >= 0 ? fitSuit [h] : me.LongestSuit(true, -1);
			// Plain Blackwood counts aces; RKC adds the trump king.
			int keys = me.NumberOfAces() + (rkBlackwood > 0 && me.CardExists(trump, 13) ? 1 : 0);
			// Step 0 is 5C. Plain gives keys % 4, so 0 or 4 aces is 5C. 1430: 1 or 4 to 5C, 0 or 3
			// to 5D, 2 to 5H; 3014: 0 or 3 to 5C, 1 or 4 to 5D. Example: 1430 with two aces and
			// the trump king is 3 keys, 3 % 3 = 0, step 1, 5D.
			int step = rkBlackwood == 0 ? keys % 4 : rkBlackwood == 1 ? (keys % 3 == 1 ? 0 : keys % 3 == 0 ? 1 : 2) : (keys % 3 == 0 ? 0 : keys % 3 == 1 ? 1 : 2);
			// With two key cards and the trump queen, RKC answers one step higher, 5S.
			if (step == 2 && rkBlackwood > 0 && me.CardExists(trump, 12))
				step = 3;
			string[] plain = {"no ace or all four", "one ace", "two aces", "three aces"};
			string[] rkc1430 = {"one or four key cards", "none or three key cards", "two key cards without the trump queen", "two key cards with the trump queen"};
			string[] rkc3014 = {"none or three key cards", "one or four key cards", rkc1430 [2], rkc1430 [3]};
			string[] answer = rkBlackwood == 0 ? plain : rkBlackwood == 1 ? rkc1430 : rkc3014;
			// When read, the answer's step is stored in knownKeyCards.
			for (int a = 0; a < 4; a++)
				if (Bid(25 + a, step == a, 0, 40, -1, 0, "Blackwood answer: " + answer [a] + ".", BlackwoodAnswer) && reading)
					knownKeyCards = a;
		}

		void BlackwoodDecision(int h, int pLast)
		{
			int trump = fitSuit [h] >= 0 ? fitSuit [h] : 4;
			// Plain Blackwood counts four aces; RKC five key cards.
			int max = rkBlackwood == 0 ? 4 : 5;
			int step = pLast - 25;
			myKeyCards = me.NumberOfAces() + (rkBlackwood > 0 && trump < 4 && me.CardExists(trump, 13) ? 1 : 0);
			// low is the lesser count the answer allows: 1430 5C gives 1 and 5D 0; 3014 5C gives 0
			// and 5D 1; 5H and 5S give 2; plain Blackwood takes the step.
			int low = rkBlackwood == 0 ? step : step >= 2 ? 2 : (rkBlackwood == 1) == (step == 0) ? 1 : 0;
			knownKeyCards = low < 2 && myKeyCards + low + 3 <= max && myKeyCards <= 1 ? low + 3 : low;
			int missing = max - myKeyCards - knownKeyCards;
			// 25 + trump is the five-level call in trump; if the auction is already past it, pass.
			if (25 + trump > lastBid)
				Bid(25 + trump, missing >= 2, 0, 40, -1, 0, "Two key cards are missing: sign off at the 5 level.", SlamPlaced);
			else
				Bid(0, missing >= 2, 0, 40, -1, 0, "Two key cards are missing: stop here.", SlamPlaced);
			// A grand slam needs no key card missing and points for the seven level.
			grandSlam = missing == 0 && pTotal >= lvlPoints [7];
			Bid(35 + trump, grandSlam, 0, 40, -1, 0, "No key card is missing: grand slam.", SlamPlaced);
			Bid(30 + trump, true, 0, 40, -1, 0, "At most one key card is missing: small slam.", SlamPlaced);
		}

		//===================================================================
		// Placement: the level that the partnership's points allow
		//===================================================================
		void Placement(int h, int side)
		{
			// The fit suit, or no trump without one.
			int strain = fitSuit [h] >= 0 ? fitSuit [h] : 4;
			// No trump counts HCP; a suit partner has shown counts support points; otherwise full
			// points.
			int own = strain == 4 ? hcp : pMinCards [h, strain] > 0 ? hcp + me.SuppPoints(strain) : pts;
			pTotal = own + pMinPoints [h];
			mpTotal = own + pMaxPoints [h];
			int L = Level(pTotal);
			// Capped at game unless the points reach the slam level.
			if (L > game [strain] && pTotal < lvlPoints [6])
				L = game [strain];
			// A forcing call that cleared noForce pushes the level up to game.
			if (!noForce [h] && L < game [strain])
				L = game [strain];
			// 4NT asks unless partner's last bid was no trump, 4D once partner has shown three cards in
			// a major; a call made is read so whatever the hand holds
			bool slam = (reading || L >= 6 && strain < 4) && lastBid >= 10 && lastPartnerBid [side] % 5 != 4;
			bool major = (reading || strain >= 2) && (pMinCards [h, 2] >= 3 || pMinCards [h, 3] >= 3);
			// Slam tools only below 4NT (24).
			if (slam && lastBid < 24)
			{
				// The 4D ask is made once per hand: status 0 not asked, 1 asked, 2 answered.
				bool ask4D = fourDiamondsAsking && major && lastBid < 21 && fourDiamondsStatus [h] == 0;
				if (ask4D && Bid(21, true, 0, 40, -1, 0, "4D asking: slam values with a major agreed; asks for first-round controls.", ControlAsk) && reading)
					fourDiamondsStatus [h] = 1;
				// Every side suit needs an ace, a void or a control partner showed.
				bool controlled = true;
				for (int s = 0; s < 4; s++)
					controlled = controlled && (s == strain || controls [side, s] || me.CardExists(s, 14) || Count(s) == 0);
				// After the 4D answer leaves a side suit uncontrolled, stop in game, at four of
				// the strain or its cheapest legal level.
				if (fourDiamondsStatus [h] == 2 && !controlled && strain < 4)
					Bid(Math.Max(20 + strain, Cheapest(strain, lastBid)), lastBid < 25, 0, 40, -1, 0, "A side suit has no first-round control: stop in game.", SlamPlaced);
				// Blackwood is used once per side: reading it clears rkbAvailable.
				if (rkbAvailable [side] && Bid(24, true, 0, 40, -1, 0, "Blackwood: slam values with a suit agreed; asks for " + (rkBlackwood == 0 ? "aces." : "key cards."), BlackwoodAsk) && reading)
					rkbAvailable [side] = false;
			}
			// Nothing below is read, so a natural call not matched above reaches ShowBid
			// unmatched.
			if (reading)
				return;
			int target = L * 5 + strain;
			// Invitation when below game and partner's maximum would reach a higher level.
			if (L < game [strain] && Level(mpTotal) > L)
				Bid(target, target > lastBid, 0, 40, -1, 0, "Invitation: " + SAlphaBid(target) + ", game if partner is at the top of his range.");
			// Both rules bid the same target; only the text differs. A target at or below the last
			// bid matches nothing, and GetBid passes.
			Bid(target, target > lastBid, 0, 40, -1, 0, "The partnership's points reach " + SAlphaBid(target) + ".");
		}
	}
}
