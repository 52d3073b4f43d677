/*
 * Tests the ManualDeal form through its public FillDeck and GetCards, and through Table.Field and
 * Table.Call, which reach its named fields and handlers. Each test builds its own form inside a
 * using block, so the form is disposed when the test ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using SimpleClub;

public class ManualDealTests
{
	static readonly EventArgs None = EventArgs.Empty;

	[Fact]
	public void FilledDeckComesBackWithCardImages()
	{
		using (ManualDeal md = new ManualDeal())
		{
			int[] cards = new int[13];
			// A new form has no cards yet, so GetCards reports false.
			Assert.False(md.GetCards(0, cards));
			// Hand h gets cards h*13 to h*13+12; for example, hands[2] holds 26 to 38.
			int[][] hands = Enumerable.Range(0, 4).Select(h => Enumerable.Range(h * 13, 13).ToArray()).ToArray();
			md.FillDeck(hands[0], hands[1], hands[2], hands[3]);
			Assert.True(md.GetCards(2, cards));
			Assert.Equal(hands[2], cards);
			PictureBox card = Table.Field<PictureBox[]>(md, "southCards")[0];
			Assert.NotNull(card.Image);
			// A filled slot must show a card image rather than the object held in flag.
			Assert.NotSame(Table.Field<object>(md, "flag"), card.Image);
		}
	}

	[Fact]
	public void RotateMovesAPartlyDealtHandWithItsCards()
	{
		using (ManualDeal md = new ManualDeal())
		{
			Table.Call(md, "southlable_Click", null, None);
			Table.Call(md, "StoreCard", 12, 20, "Ace");
			Table.Call(md, "StoreCard", 11, 230, "King");
			Table.Call(md, "rotate_Click", null, None);
			// After rotating, the two cards picked for South are counted under index 3, and the
			// other counts are zero.
			Assert.Equal(new[] {0, 0, 0, 2}, Table.Field<int[]>(md, "numberOfCardsPicked"));
			int[,] dealt = Table.Field<int[,]>(md, "dealtCards");
			Assert.Equal(new[] {12, 50}, new[] {dealt[3, 0], dealt[3, 1]});
			Assert.NotSame(Table.Field<object>(md, "flag"), Table.Field<PictureBox[]>(md, "eastCards")[1].Image);
			// South's emptied first slot goes back to showing flag.
			Assert.Same(Table.Field<object>(md, "flag"), Table.Field<PictureBox[]>(md, "southCards")[0].Image);
		}
	}

	[Fact]
	public void ClearLeavesNoHandSelected()
	{
		using (ManualDeal md = new ManualDeal())
		{
			Table.Call(md, "westlable_Click", null, None);
			Table.Call(md, "clear_Click", null, None);
			Assert.Equal("", Table.Field<Label>(md, "selectedHand").Text);
			Assert.False(Table.Field<Label>(md, "westlable").Font.Bold);
			Table.Call(md, "southlable_Click", null, None);
			// Selecting another hand after clearing must not make West bold again.
			Assert.False(Table.Field<Label>(md, "westlable").Font.Bold);
		}
	}

	[Fact]
	public void HandLabelsStayAboveTheirCards()
	{
		using (ManualDeal md = new ManualDeal())
		{
			md.Show();
			// Showing the form and pumping events applies the layout before positions are read.
			Application.DoEvents();
			foreach (string hand in new[] {"east", "north", "west", "south"})
			{
				// the designed layout: each label starts at its card row's left edge, above it
				Label label = Table.Field<Label>(md, hand + "lable");
				PictureBox card = Table.Field<PictureBox[]>(md, hand + "Cards")[0];
				Assert.Equal(card.Left, label.Left);
				Assert.True(label.Top < card.Top, hand);
			}
		}
	}
}
