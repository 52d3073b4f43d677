using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SimpleClub;
using Xunit;

// Windows Forms under Mono wants its controls made on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A board with built hands: South's calls are given, the other seats bid through BidRound as
/// the main window drives them.
/// </summary>
class Table
{
	public const string Weak = "5432.5432.5432.6";
	public Board Board = new Board();
	public Label[] Calls = {new Label(), new Label(), new Label(), new Label()};

	public Table(string south, string west, string north, string east)
	{
		string[] hands = {south, west, north, east};
		for (int h = 0; h < 4; h++)
			Board.LoadHand(h, Cards(hands[h]));
	}

	/// <summary>Spades.hearts.diamonds.clubs, e.g. "AK32.Q5.J84.T976".</summary>
	public static int[] Cards(string hand)
	{
		string[] suits = hand.Split('.');
		List<int> codes = new List<int>();
		for (int i = 0; i < 4; i++)
			foreach (char c in suits[i])
				codes.Add((3 - i) * 13 + "23456789TJQKA".IndexOf(c));
		return codes.ToArray();
	}

	public static int Code(string call)
	{
		if (call == "P")
			return 0;
		if (call == "X")
			return 1;
		return (call[0] - '0') * 5 + "CDHSN".IndexOf(call[1]);
	}

	public Table Bid(int dealer, params string[] south)
	{
		Board.InitBid(dealer);
		if (dealer != 0)
			Board.BidRound(dealer, Calls[1], Calls[2], Calls[3]);
		foreach (string call in south)
		{
			Board.StoreBid(Code(call), Calls[0]);
			Board.BidRound(1, Calls[1], Calls[2], Calls[3]);
		}
		return this;
	}

	public static T Field<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
	}

	public static void Call(object o, string name, params object[] args)
	{
		o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
	}

	/// <summary>The calls of a seat (0 South .. 3 East), e.g. "Pass 2NT".</summary>
	public string Seat(int hand)
	{
		return Calls[hand].Text.Replace("\n", " ").Trim();
	}
}
