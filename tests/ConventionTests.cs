using Xunit;
using SimpleClub;

/// <summary>
/// Each switch of Board changes the computer's call on a deal that calls for the convention.
/// South's asking calls are read by the same rules, so North answers them.
/// </summary>
public class ConventionTests
{
	const string Weak = Table.Weak;

	[Theory]
	[InlineData(true, "2H")]
	[InlineData(false, "Pass")]
	public void JacobyTransfer(bool on, string answer)
	{
		// North opens 1NT; South's 2D is a transfer to hearts, or a weak sign-off
		Table t = new Table(Weak, Weak, "AQ2.K32.Q432.K32", Weak);
		t.Board.JacobyXfer(on);
		t.Bid(2, "2D");
		Assert.Equal("1NT " + answer, t.Seat(2));
	}

	[Theory]
	[InlineData(true, "2C")]
	[InlineData(false, "2NT")]
	public void StaymanInvitational(bool on, string call)
	{
		Table t = new Table(Weak, Weak, "K432.Q32.Q32.Q32", Weak);
		t.Board.Stayman(on);
		t.Bid(0, "1N");
		Assert.Equal(call, t.Seat(2));
	}

	[Theory]
	[InlineData(true, "3C")]
	[InlineData(false, "3NT")]
	public void ThreeClubsAsking(bool on, string call)
	{
		Table t = new Table(Weak, Weak, "Q432.Q32.432.J32", Weak);
		t.Board.BiddingSystem(false);
		t.Board.ThreeClubs(on);
		t.Bid(0, "2N");
		Assert.Equal(call, t.Seat(2));
	}

	[Theory]
	[InlineData(true, "2NT 4D")]
	[InlineData(false, "2NT 4NT")]
	public void FourDiamondsAsking(bool on, string calls)
	{
		Table t = new Table(Weak, Weak, "AK32.AKQ2.KQ3.32", Weak);
		t.Board.FourDiamonds(on);
		t.Bid(0, "1H", "3H");
		Assert.Equal(calls, t.Seat(2));
		Assert.Contains(on ? "4D asking" : "Blackwood", t.Board.bidExplanation);
	}

	[Theory]
	[InlineData(true, "2S")]
	[InlineData(false, "1S")]
	public void JumpShift(bool on, string call)
	{
		Table t = new Table(Weak, Weak, "AKQ32.A32.K2.K32", Weak);
		t.Board.JumpShift(on);
		t.Bid(0, "1D");
		Assert.Equal(call, t.Seat(2));
	}

	[Theory]
	[InlineData(true, "2H")]
	[InlineData(false, "1S")]
	public void Michaels(bool on, string call)
	{
		// West, over South's 1H, holds five spades and five diamonds
		Table t = new Table(Weak, "KQJ32.2.A5432.32", Weak, Weak);
		t.Board.Michaels(on);
		t.Bid(0, "1H");
		Assert.Equal(call, t.Seat(1));
	}

	[Theory]
	[InlineData(true, "1H 2C")]
	[InlineData(false, "1H 3NT")]
	public void FourthSuitForcing(bool on, string calls)
	{
		Table t = new Table(Weak, Weak, "K32.AQ432.KQ2.32", Weak);
		t.Board.FSF(on);
		t.Bid(0, "1D", "1S");
		Assert.Equal(calls, t.Seat(2));
	}

	[Theory]
	[InlineData(true, "2NT")]
	[InlineData(false, "4S")]
	public void JacobyTwoNoTrump(bool on, string call)
	{
		Table t = new Table(Weak, Weak, "K432.A32.KQ2.Q32", Weak);
		t.Board.JacobyNT(on);
		t.Bid(0, "1S");
		Assert.Equal(call, t.Seat(2));
	}

	[Theory]
	[InlineData(true, "2NT")]
	[InlineData(false, "3D")]
	public void Lebensohl(bool on, string call)
	{
		// South opens 1NT, West overcalls 2H, North is weak with five diamonds
		Table t = new Table(Weak, "32.AQJ432.K2.432", "32.432.J5432.432", Weak);
		t.Board.Lebensohl2NT(on);
		t.Bid(0, "1N");
		Assert.Equal("2H", t.Seat(1));
		Assert.Equal(call, t.Seat(2));
	}

	[Theory]
	[InlineData(true, "1S 3D")]
	[InlineData(false, "1S 3S")]
	public void HelpSuitGameTry(bool on, string calls)
	{
		Table t = new Table(Weak, Weak, "AKJ32.A2.5432.K2", Weak);
		t.Board.HelpSuitGameTry(on);
		t.Bid(2, "2S");
		Assert.Equal(calls, t.Seat(2));
	}

	[Theory]
	[InlineData(0, "5H")]
	[InlineData(1, "5D")]
	[InlineData(2, "5C")]
	public void BlackwoodAnswers(int kind, string answer)
	{
		// two aces and the trump king: 2 aces plain, 3 key cards in 1430 and 3014
		Table t = new Table(Weak, Weak, "K32.A32.A432.432", Weak);
		t.Board.SetBlackwood(kind);
		t.Bid(0, "1S", "4N");
		Assert.Equal("3S " + answer, t.Seat(2));
	}
}
