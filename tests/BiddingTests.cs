using Xunit;
using SimpleClub;

public class BiddingTests
{
	const string Weak = Table.Weak;

	[Theory]
	[InlineData(true, "AKQ2.KQ3.A32.432", "1C")]
	[InlineData(true, "AQ2.K32.Q432.K32", "1NT")]
	[InlineData(true, "32.AKJ32.K32.J32", "1H")]
	[InlineData(true, "32.A32.K32.KJ432", "1D")]
	[InlineData(true, "KQJ932.32.432.32", "2S")]
	[InlineData(true, "32.32.KQJ9432.32", "3D")]
	[InlineData(true, "Q32.J32.5432.432", "Pass")]
	[InlineData(false, "AKQ2.AKQ3.AK3.32", "2C")]
	[InlineData(false, "AQ2.K32.KQ32.K32", "1NT")]
	[InlineData(false, "AQ2.KQ2.AKJ2.Q32", "2NT")]
	[InlineData(false, "32.A32.KQ2.KJ432", "1C")]
	[InlineData(false, "Q32.J32.5432.432", "Pass")]
	public void OpeningsFollowTheSystem(bool bigClub, string north, string opening)
	{
		Table t = new Table(Weak, Weak, north, Weak);
		t.Board.BiddingSystem(bigClub);
		t.Bid(2);
		Assert.Equal(opening, t.Seat(2));
	}

	[Fact]
	public void ResponderRaisesAndOpenerRebids()
	{
		// South opens 1S; North raises with three spades and 7 points
		Table t = new Table(Weak, Weak, "K32.Q32.J432.Q32", Weak).Bid(0, "1S");
		Assert.Equal("2S", t.Seat(2));
		// North opens 1H, South answers 1S, North raises with four spades at the bottom of his range
		t = new Table(Weak, Weak, "KJ32.AJ432.Q2.32", Weak).Bid(2, "1S");
		Assert.Equal("1H 2S", t.Seat(2));
	}

	[Fact]
	public void OvercallAndTakeoutDouble()
	{
		// South opens 1H; West overcalls with five spades, or doubles short in hearts
		Table t = new Table(Weak, "KQJ32.32.A32.432", Weak, Weak).Bid(0, "1H");
		Assert.Equal("1S", t.Seat(1));
		t = new Table(Weak, "AQ32.2.KJ32.K432", Weak, Weak).Bid(0, "1H");
		Assert.Equal("Double", t.Seat(1));
		Assert.Contains("Takeout double", t.Board.bidExplanation);
	}

	[Fact]
	public void BlackwoodReachesSlamOrStopsAtFive()
	{
		// North forces with Jacoby 2NT, South shows a minimum with 4S, North asks with 4NT
		string north = "AKQ2.AK32.KQ3.32";
		Table t = new Table(Weak, Weak, north, Weak).Bid(0, "1S", "4S");
		Assert.Equal("2NT 4NT", t.Seat(2));
		t = new Table(Weak, Weak, north, Weak).Bid(0, "1S", "4S", "5H");
		Assert.Equal("2NT 4NT 6S", t.Seat(2));
		t = new Table(Weak, Weak, north, Weak).Bid(0, "1S", "4S", "5C");
		Assert.Equal("2NT 4NT 5S", t.Seat(2));
	}

	[Fact]
	public void WholeAuctionEndsWithTheFirstOfTheSideToNameTheStrain()
	{
		Table t = new Table("AKJ32.K32.J32.32", Weak, "Q54.A54.K54.5432", Weak);
		t.Board.Demo(true);
		t.Board.InitBid(0);
		while (t.Board.passCount < 3)
		{
			t.Board.StoreBid(t.Board.GetBid(0), t.Calls[0]);
			t.Board.BidRound(1, t.Calls[1], t.Calls[2], t.Calls[3]);
		}
		Assert.Equal("1S", t.Seat(0).Split(' ')[0]);
		Assert.Equal(3, t.Board.lastBid % 5);
		Assert.Equal(0, t.Board.Declarer());
		Assert.StartsWith("1S, Pass, ", t.Board.ListBids());
	}

	[Fact]
	public void LongestAuctionIsRecordedToItsEnd()
	{
		// three passes, then every bid from 1C to 7NT doubled and redoubled, 319 calls in all
		Table t = new Table(Weak, Weak, Weak, Weak);
		t.Board.InitBid(0);
		foreach (int call in new[] {0, 0, 0})
			t.Board.StoreBid(call, t.Calls[0]);
		for (int code = 5; code < 40; code++)
			foreach (int call in new[] {code, 0, 0, 1, 0, 0, 2, 0, 0})
				t.Board.StoreBid(call, t.Calls[0]);
		t.Board.StoreBid(0, t.Calls[0]);
		Assert.Equal(3, t.Board.passCount);
		Assert.EndsWith("\nPass, 7NT, Pass, Pass, \nX, Pass, Pass, XX, \nPass, Pass, Pass, \n", t.Board.ListBids());
	}
}
