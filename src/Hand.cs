/*
 * Stores a card hand as four suit rows and derives point counts and shape facts from it. Each row
 * holds ranks 2 to 14 in slots 0 to 12 with its card count in slot 13. InsertCard keeps each row
 * in descending order, and the evaluation methods rely on that order, reading slot 0 as the top
 * card and slot 1 as the next one. SHCP adds to the shared honors array as it scores a suit, and
 * HCP clears honors before summing all four suits.
 */
namespace SimpleClub
{
class Hand
{
    /// <summary>
    /// Row per suit: ranks in descending order in slots 0..12, card count in slot 13.
    /// </summary>
    private int[,] cards=new int[4,14];
    /// <summary>
    /// Honor tallies indexed by rank minus 11 (J, Q, K, A); SHCP adds to them and HCP reads them.
    /// </summary>
    private int[] honors = new int[4];
    public Hand()
    {
        // Slot 0 is zeroed as well as the count, so top-card tests on an empty suit see rank 0
        // rather than a stale honor.
        for (int i=0;i<4;i++)
        {
            cards[i, 13] = 0;
            cards[i, 0] = 0;
        }          
    }
    public void ClearHand()
    {
        for (int i = 0; i < 4; i++)
        {
            cards[i, 13] = 0;
            cards[i, 0] = 0;
        }
    }
    public void ClearSuit(int suit)
    {
        if (suit < 0 || suit > 3) return;
        cards[suit, 13] = 0;
        cards[suit, 0] = 0;
    }
    /// <summary>
    /// Position 0 is the highest card; an invalid suit or a position at or past the count gives 0.
    /// </summary>
    public int GetCardRank(int suit, int cardNumber)
    {
        if (suit<0 || suit>3) return 0;
        else if (cardNumber>=cards[suit,13]) return 0;
        else return cards[suit,cardNumber];
    }
    private string alphaCard(int i)
    {
        string[] letters = { "J","Q","K", "A" };
        string card = "";
        // Ranks up to 10 are written as digits, and 11..14 map to letters, e.g. 12 gives
        // letters[1], "Q".
        if (i<11) { card = card + i; } else { card = letters[i-11]; }
        return card;
    }
    /// <summary>
    /// Cards are listed high to low with ", " between them and none after the last; an empty suit
    /// gives "".
    /// </summary>
    public string GetSuitAlpha(int suit)
    {
        string s = "";
        for (int i=0;i<cards[suit,13]-1;i++)
        {
            s = s + alphaCard(cards[suit, i]) + ", ";
        }
        if (cards[suit,13]>0)
        {
            s = s + alphaCard(cards[suit,cards[suit,13]-1]);
        }
        return s;
    }
    public int GetSuitCount(int suit)
    {
        if (suit < 0 || suit > 3) return -1; else return cards[suit, 13];
    }
    public int GetCount()
    {
        int i,k;
        k = 0;
        for (i=0;i<4;i++)
        {
            k = k + cards[i, 13];
        }
        return k;
    }
    /// <summary>
    /// Rejects a full suit, a rank outside 2..14 or a duplicate, then shifts smaller cards down one
    /// slot until the gap fits. Example: row 14,10 plus 12: k=2 moves 10 to slot 2, k=1 finds
    /// 12&lt;14 and stores 12, giving 14,12,10.
    /// </summary>
    public bool InsertCard(int suit, int rank)
    {
        int k;
        if (cards[suit,13]>=13)
        {
            return false;
        } else if (rank<2 || rank>14)
        {
            return false;
        }
        else
        {
            k = 0;
            while (k<cards[suit,13])
            {
                if (rank==cards[suit,k])
                {
                    return false;
                }
                k++;
            }
            for (k=cards[suit,13];k>=0;k--)
            {
                if (k==0 || rank<cards[suit,k-1])
                {
                    cards[suit, k] = rank;
                    cards[suit, 13]++;
                    break;
                }
                cards[suit,k] = cards[suit,k - 1];
            }
        }
        return true;
    }
    /// <summary>
    /// Appends without any checks, so callers must give ranks high to low with no duplicates to
    /// keep the row ordered.
    /// </summary>
    public void SequentialInsert(int suit, int rank)
    {

        cards[suit, cards[suit,13]] = rank;
        cards[suit, 13]++;
    }
    /// <summary>
    /// Once the rank is found, it and each later card take the value of the slot after them,
    /// closing the gap before the count drops.
    /// </summary>
    public bool RemoveCard(int suit, int rank)
    {
        bool found=false;
        for (int i=0;i<cards[suit,13];i++)
        {
            if (rank==cards[suit,i])
            {
                found = true;
            }
            if (found)
            {
                cards[suit, i] = cards[suit, i + 1];
            }
        }
        if (found)
        {
            cards[suit, 13] = cards[suit, 13] - 1;
        }
        return found;
    }
    public bool CardExists(int suit, int rank)
    {
        if (suit<0 || suit>3) return false;
        for (int i=0;i<cards[suit,13];i++) if (cards[suit,i]==rank) return true;
        return false;
    }
    /// <summary>
    /// Doubled so that half tricks stay integers: A alone or without the Q or K next gives 2, AQ
    /// gives 3, AK gives 4, KQ gives 2, K with a smaller card gives 1, and anything else gives 0.
    /// </summary>
    public int QuickTricksTimesTwo(int suit)
    {
        if (cards[suit, 13] == 0) return 0;
        if (cards[suit, 0] == 14)
        {
            if (cards[suit, 13] == 1 || cards[suit, 1] < 12) return 2; else if (cards[suit, 1] == 12) return 3; else return 4;
        }
        else if (cards[suit, 0] == 13 && cards[suit, 13] > 1)
        {
            if (cards[suit, 1] == 12) return 2; else return 1;
        }
        else return 0;
        
    }
    public int TotalQuickTricksTimesTwo()
    {
        int i, k;
        k = 0;
        for (i = 0; i < 4; i++)
        {
            k = k + QuickTricksTimesTwo(i);
        }
        return k;
    }
    /// <summary>
    /// Scores J=1 up to A=4 from the top down, stopping at the first card of 10 or lower. Example:
    /// K,J,9 gives 3+1=4. Every call also adds to honors.
    /// </summary>
    public int SHCP(int i)
    {
        int k, z;
        k = 0;
        if (i < 0 || i > 3) return 0;
        for (z = 0; z < cards[i, 13]; z++)
        {
            if (cards[i, z] > 10)
            {
                k = k + cards[i, z] - 10;
                honors[cards[i, z] - 11]++;
            }
            else break;
        }
        return k;
    }
    /// <summary>
    /// After the sum, one point is taken off when queens plus twice the jacks exceeds 7, and one is
    /// added when twice the aces plus the kings exceeds 7.
    /// </summary>
    public int HCP()
    {
        int i,k;
        for (i = 0; i < 4; i++) honors[i] = 0;
        k = 0;
        for (i = 0; i < 4; i++)
        {
            k = k + SHCP(i);
        }
        if (honors[1]+2*honors[0] > 7)
            k--;
        if (2*honors[3]+honors[2] > 7)
            k++;
        return k;
    }
    /// <summary>
    /// Each suit under three cards scores 3 minus its length: void 3, singleton 2, doubleton 1.
    /// </summary>
    public int DistPoints()
    {
        int k = 0;
        for (int i = 0; i < 4; i++)
        {
            if (cards[i,13]<3)
            {
                k = k + (3 - cards[i, 13]);
                // A J or Q heading a suit of one or two cards costs a point, and a singleton Q or
                // K costs one more.
                if (cards[i, 13] <= 2 && cards[i, 0] < 13 && cards[i, 0] > 10) k--;
                if (cards[i, 13] == 1 && cards[i, 0] < 14 && cards[i, 0] > 11) k--;
                // A doubleton A or K with the Q second loses a point.
                if (cards[i, 13] == 2 && cards[i, 0] >= 13 && cards[i, 1] == 12) k--;
            }
        }
        return k;
    }
    /// <summary>
    /// An s of 4 or fewer than two cards in s scores 0. Each other suit shorter than three scores
    /// void 5, singleton 3, doubleton 1 with four or more cards in s; 3, 2, 1 with three cards; and
    /// 1 for a void or singleton with two cards.
    /// </summary>
    public int SuppPoints(int s)
    {
        int k = 0;
        if (s == 4) return 0;
        if (cards[s,13]<2) return 0;
        for (int i=0;i<4;i++)
        {
            if (i != s && cards[i,13]<3 )
            {
                if (cards[s, 13] > 3) k = k + 2 * (2 - cards[i, 13]) + 1;
                else 
                if (cards[s, 13] == 3) 
                    k = k + (3 - cards[i, 13]);
                else  
                if (cards[i,13] < 2) 
                    k++;
                if (cards[i, 13] <= 2 && cards[i, 0] < 13 && cards[i, 0] > 10) k--;
                if (cards[i, 13] == 1 && cards[i, 0] < 14 && cards[i, 0] > 11) k--;
            }
        }
        // The short-honor deductions can push the total below zero, so it is clamped; a two-card s
        // is capped at 1.
        if (k < 0) k = 0;
        if (cards[s,13]==2 && k>1) k = 1;
        return k;
    }
    public int BetterMajor()
    {
        if (cards[2, 13] > cards[3, 13])
        {
            return 2;
        }
        else {
            if (cards[3, 13] > cards[2, 13])
            {
                return 3;
            }
            else
            {
                // With equal lengths the higher SHCP wins, and suit 2 wins an equal score.
                if (SHCP(2) >= SHCP(3)) { return 2; } else { return 3; }
            }
        }
    }
    public int BetterMinor()
    {
        // Suit 0 only wins when strictly longer; ties go to suit 1.
        if (cards[0,13]> cards[1, 13])
        {
            return 0;
        }
        else
        {
            return 1;
        }
    }
    /// <summary>
    /// Suit s is skipped; a void or singleton elsewhere forces k to 5, and two doubletons also give
    /// false.
    /// </summary>
    public bool isNT(int s)
    {
        int k = 0;
        for (int i=0;i<4;i++)
        {
            if (i!=s)
            {
                if (cards[i,13]<2)
                {
                    k = 5;
                    break;
                }
                if (cards[i,13] == 2)
                {
                    k++;
                }
            }
        }
        if (k>1)
        {
            return false;
        } else
        {
            return true;
        }
    }
    public int NumberOfAces()
    {
        int k = 0;
        for (int i=0;i<4;i++)
        {
            if (cards[i,0]==14 && cards[i,13]>0) k++;
        }
        return k;
    }
    public int NumberOfKings()
    {
        int k = 0;
        for (int i = 0; i < 4; i++)
        {
            // Under descending order a king can only be first or, below an ace, second.
            if (cards[i, 0] == 13 && cards[i, 13]>0 || cards[i,1]==13 && cards[i,13]>1) k++;
        }
        return k;
    }
    public int NumberOfVoids()
    {
        int k = 0;
        for (int i = 0; i < 4; i++) if (cards[i, 13] == 0) k++;
        return k;
    }
    public int NumberOfSingletons()
    {
        int k = 0;
        for (int i = 0; i < 4; i++) if (cards[i, 13] == 1) k++;
        return k;
    }
    /// <summary>
    /// Ties keep the lower suit; suit -1 compares all four, and for suit 3 the loop is skipped and
    /// suit+1 is returned.
    /// </summary>
    public int LongestHigherSuit(int suit)
    {
        if (suit < -1 || suit > 3) return -1;
        int k = suit + 1;
        for (int i=suit+2;i<4;i++) if (cards[i,13]>cards[k,13]) k = i;
        return k;
    }
    /// <summary>
    /// Because l starts at 0, voids never win. On equal length, strongest takes the higher SHCP
    /// (the earlier suit on a tie), otherwise the lower or equal SHCP (the later suit on a tie). If
    /// no suit wins, exception is returned.
    /// </summary>
    public int LongestSuit(bool strongest,int exception)
    {
        int k = -1, l = 0;
        for (int i=0;i<4;i++)
        {
            if (i!=exception)
            {
                if (cards[i, 13] > l)
                {
                    l = cards[i, 13];
                    k = i;
                } else if (cards[i,13]==l && k>=0)
                {
                    if (strongest && SHCP(k)<SHCP(i) || !strongest && SHCP(k)>=SHCP(i))
                    {
                        l = cards[i, 13];
                        k = i;
                    }
                }
            }
        }
        if (k == -1) k = exception;
        return k;
    }
    /// <summary>
    /// Walks down while cards beat rank and returns the last such card, e.g. 14,11,7 with rank 9
    /// gives 11; it gives -1 if the top card does not beat rank.
    /// </summary>
    public int LowestCardAbove(int suit, int rank)
    {
        int k = 0;
        int j = -1;
        while (k<cards[suit,13] && cards[suit,k]>rank)
        {
            j = cards[suit, k];
            k++;
        }
        return j;
    }
    public int LowestCardAbovePosition(int suit, int rank)
    {
        int k = 0;
        while (k < cards[suit, 13] && cards[suit,k]>rank) k++;
        return k - 1;
    }
    /// <summary>
    /// Counts touching ranks from firstCard downward, e.g. K,Q,J,9 from 0 gives 3.
    /// </summary>
    public int SequenceLength(int suit, int firstCard)
    {
        int k = 1;
        if (firstCard >= cards[suit, 13]  || firstCard<0) return 0;
        int i;
        i = firstCard;
        while (i < cards[suit,13] - 1)
        {
            if (cards[suit,i] == cards[suit,i + 1] + 1)
            {
                k++;
                i++;
            }
            else
            {
                break;
            }
        }
        return k;
    }
    public bool Strong(int suit)
    {
        if (suit < 0 || suit > 3) return false;
        if (cards[suit,13]<4) return false;
        // Four or more cards with a Q or better in second place means two of A, K, Q head the
        // suit.
        if (cards[suit,1]>=12) return true;
        if (cards[suit,0]==14 && cards[suit,2]>=10) return true; // AQ10x
        return false;
    }
    /// <summary>
    /// Since the row is descending, the first slot below rank from start is the highest lower card.
    /// </summary>
    public int HighestLowerCard(int suit, int rank, int start)
    {
        for (int i = start; i < cards[suit, 13]; i++)
        {
            if (cards[suit,i]<rank) return i;
        }
        return -1;
    }
}
}
