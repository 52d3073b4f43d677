/*
 * Exercises the bidding program end to end: the main window is built, its private controls and
 * click handlers are reached by reflection through Table.Field and Table.Call, and the asserts
 * read its labels and explanation text. Separate facts check deal-file parsing and the
 * strongest-pair deal preference on a bare Board.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using SimpleClub;

public class ProgramTests
{
	static readonly EventArgs None = EventArgs.Empty;

	[Fact]
	public void StartDealsAndBidPlaysSouthToTheContract()
	{
		using (MainForm form = new MainForm(null))
		{
			// The asserts below expect that, once the form is shown and its message queue pumped,
			// a deal has been made and an auction opened with South as dealer.
			form.Show();
			Application.DoEvents();
			Board board = Table.Field<Board>(form, "board");
			Assert.True(board.bidding);
			Assert.Equal("Dealer: South", Table.Field<Label>(form, "dealerLabel").Text);
			Assert.DoesNotContain("S: ", Table.Field<Label>(form, "northHand").Text);
			Table.Field<ComboBox>(form, "callChooser").SelectedIndex = 0;
			// At most nine clicks, so the loop ends even if the auction never closes; it stops
			// earlier once bidding turns false.
			for (int i = 0; i < 9 && board.bidding; i++)
				Table.Call(form, "bid_Click", null, None);
			string text = Table.Field<TextBox>(form, "explanation").Text;
			Assert.False(board.bidding);
			Assert.Contains("SOUTH bids Pass", text);
			Assert.Matches("Contract: [1-7](C|D|H|S|NT)( doubled| redoubled)? by (South|West|North|East)|Passed out", text);
			Assert.Contains(board.ListBids().Replace("\n", Environment.NewLine), text);
			// With newlines stripped, the bid list must end in three passes, which closes every
			// auction, including a passed-out one.
			Assert.EndsWith("Pass, Pass, Pass, ", board.ListBids().Replace("\n", ""));
			Assert.Contains("S: ", Table.Field<Label>(form, "northHand").Text);
		}
	}

	[Fact]
	public void DemoBidsEveryDealToItsEndAndTheDealerMoves()
	{
		using (MainForm form = new MainForm(null))
		{
			Table.Field<ToolStripMenuItem>(form, "demoItem").Checked = true;
			Board board = Table.Field<Board>(form, "board");
			Table.Call(form, "deal_Click", null, None);
			Assert.False(board.bidding);
			Assert.NotEqual("", Table.Field<Label>(form, "southBids").Text);
			Table.Call(form, "deal_Click", null, None);
			Assert.False(board.bidding);
			// The second deal expects the dealer to move one seat, from South to West.
			Assert.Equal("Dealer: West", Table.Field<Label>(form, "dealerLabel").Text);
		}
	}

	[Fact]
	public void DealFileIsTakenOnlyWhenGood()
	{
		string path = Path.GetTempFileName();
		// Four lines of 13 consecutive codes (0..12, 13..25, 26..38, 39..51), so hand 3 reads back
		// as 39..51.
		string[] lines = Enumerable.Range(0, 4).Select(h => string.Join(" ", Enumerable.Range(h * 13, 13))).ToArray();
		File.WriteAllLines(path, lines);
		int[][] hands = MainForm.ReadDealFile(path);
		Assert.Equal(Enumerable.Range(39, 13), hands[3]);
		File.WriteAllLines(path, lines.Take(3));
		Assert.Null(MainForm.ReadDealFile(path));
		// Three hands plus a repeat of the third, so the cards are duplicated.
		File.WriteAllLines(path, lines.Take(3).Concat(new[] {lines[2]}));
		Assert.Null(MainForm.ReadDealFile(path));
		// Turning 51 into 52 puts a code outside the range 0..51.
		File.WriteAllLines(path, lines.Take(3).Concat(new[] {lines[3].Replace("51", "52")}));
		Assert.Null(MainForm.ReadDealFile(path));
		File.Delete(path);
		Assert.Null(MainForm.ReadDealFile(path));
	}

	[Fact]
	public void StrongestPairDealGoesNorthSouth()
	{
		Board board = new Board();
		board.SetDealPreference(2);
		for (int n = 0; n < 20; n++)
		{
			board.ClearBoard();
			board.Deal();
			int[] hcp = Table.Field<Array>(board, "theBoard").Cast<object>()
				.Select(h => (int)h.GetType().GetMethod("HCP").Invoke(h, null)).ToArray();
			// Seats 0 and 2 are South and North, so the weaker of them must hold at least as many
			// points as the stronger opponent.
			Assert.True(Math.Min(hcp[0], hcp[2]) >= Math.Max(hcp[1], hcp[3]), string.Join(" ", hcp));
		}
	}
}
