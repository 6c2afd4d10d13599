/*
 * Stand-in for y1d4x_aa.dll, the native one-dimensional cutting library that the TestOp window
 * tests. The real library can't be had here; this one is written from the calls in Form1.cs and
 * is built with gcc as liby1d4x_aa.so, which Mono's DllImport finds for "y1d4x_aa.dll".
 *
 * It exports Y1DPackG (group input) and Y1DPackB (per-item input) with the parameters of the two
 * DllImport declarations. It cuts the parts from the stocks by first-fit decreasing: parts longest
 * first, each onto the lowest-numbered stock that still has room; a part that fits nowhere stays
 * unplaced. The option inputs (ErrorMsgs, CostOptim, IgnoreLast, EffortLev, ReduceLays, PrefShort,
 * DiffStocks, DiffPieces, ReusLength, GapItIt, GapItEnd, GapGripEnd, OptimTime, IterMult,
 * LayByMark, RunMsgMode, ReservInp2) and the costs and mark ids are ignored. RegCustomer and
 * RegPassword are neither checked nor granted. Outputs the form never reads (Critsum, LengthSum,
 * CostSum, LastParts to LastCost, PatternSum, LayoutSum, LayoutCuts, ReservOut1, ReservOut2 and
 * the items of StockLayNo and StockPatNo) are left as the caller set them.
 */

#define MAX_ITEMS 100
#define STOCK_CHECK 555
#define PART_CHECK 777
#define TRANSFER_CHECK 1332

/* Error codes written to ErrorNumb. */
#define ERR_STOCK_CHECK 1
#define ERR_PART_CHECK 2
#define ERR_STOCK_COUNT 3
#define ERR_PART_COUNT 4

/* Expands groups 1..n of (length, quantity) into items 1..count; returns the count, or -1 when it
   would exceed MAX_ITEMS. */
static int expand(const int *grLth, const short *grQty, int *lth, short *grNo)
{
    int n = grLth[0], count = 0, g, q;

    for (g = 1; g <= n; g++)
        for (q = 1; q <= grQty[g]; q++)
        {
            if (++count > MAX_ITEMS) return -1;
            lth[count] = grLth[g];
            grNo[count] = (short)g;
        }
    return count;
}

/* Cuts parts 1..np (plen) from stocks 1..ns (slen) and writes the results and totals. */
static void pack(int ns, const int *slen, int np, const int *plen,
                 int *ErrorNumb, int *Effsum, int *StockSum, int *PartSum, int *WasteSum,
                 int *LastStockNo, short *PartStockNo, short *StockLayNo, short *StockPatNo,
                 short *StockParts, int *StockWaste)
{
    int order[MAX_ITEMS + 1], room[MAX_ITEMS + 1];
    int i, j, k, p, used = 0, placed = 0, waste = 0, last = 0;
    long long usedLth = 0, placedLth = 0;

    for (k = 1; k <= ns; k++)
    {
        room[k] = slen[k];
        StockParts[k] = 0;
        StockWaste[k] = 0;
    }

    /* Parts longest first; equal lengths keep their input order. */
    for (i = 1; i <= np; i++)
    {
        for (j = i - 1; j >= 1 && plen[order[j]] < plen[i]; j--)
            order[j + 1] = order[j];
        order[j + 1] = i;
    }

    for (j = 1; j <= np; j++)
    {
        p = order[j];
        PartStockNo[p] = 0;
        for (k = 1; k <= ns; k++)
            if (room[k] >= plen[p])
            {
                room[k] -= plen[p];
                StockParts[k]++;
                PartStockNo[p] = (short)k;
                placed++;
                placedLth += plen[p];
                break;
            }
    }

    for (k = 1; k <= ns; k++)
        if (StockParts[k] > 0)
        {
            StockWaste[k] = room[k];
            used++;
            usedLth += slen[k];
            waste += room[k];
            last = k;
        }

    PartStockNo[0] = (short)np;
    StockLayNo[0] = StockPatNo[0] = StockParts[0] = (short)ns;
    StockWaste[0] = ns;
    PartStockNo[np + 1] = TRANSFER_CHECK;
    StockLayNo[ns + 1] = StockPatNo[ns + 1] = StockParts[ns + 1] = TRANSFER_CHECK;
    StockWaste[ns + 1] = TRANSFER_CHECK;

    *ErrorNumb = 0;
    *StockSum = used;
    *PartSum = placed;
    *WasteSum = waste;
    *LastStockNo = last;
    *Effsum = usedLth ? (int)((100000 * placedLth + usedLth / 2) / usedLth) : 0;
}

void Y1DPackG(int *ErrorNumb, int *ErrorMsgs, const char *RegCustomer, int RegPassword,
              int CostOptim, int IgnoreLast, int EffortLev, int ReduceLays, int PrefShort,
              int DiffStocks, int DiffPieces, int ReusLength, int GapItIt, int GapItEnd,
              int GapGripEnd, int OptimTime, int IterMult, int LayByMark, int RunMsgMode,
              int ReservInp2,
              int *StockGrLth, int *StockGrCst, short *StockGrQty,
              int *PartGrLth, int *PartGrMrkID, short *PartGrQty,
              int *Critsum, int *Effsum, int *StockSum, int *PartSum,
              int *LengthSum, int *WasteSum, int *CostSum, int *LastStockNo,
              int *LastParts, int *LastLength, int *LastWaste, int *LastCost,
              int *PatternSum, int *LayoutSum, int *LayoutCuts, int *ReservOut1, int *ReservOut2,
              short *StockGrNo, short *PartGrNo, short *PartStockNo,
              short *StockLayNo, short *StockPatNo, short *StockParts, int *StockWaste)
{
    int slen[MAX_ITEMS + 2], plen[MAX_ITEMS + 2];
    short sgr[MAX_ITEMS + 2], pgr[MAX_ITEMS + 2];
    int sg = StockGrLth[0], pg = PartGrLth[0], ns, np, k, i;

    if (sg < 1 || sg > MAX_ITEMS || StockGrLth[sg + 1] != STOCK_CHECK
        || StockGrCst[sg + 1] != STOCK_CHECK || StockGrQty[sg + 1] != STOCK_CHECK)
    {
        *ErrorNumb = ERR_STOCK_CHECK;
        return;
    }
    if (pg < 1 || pg > MAX_ITEMS || PartGrLth[pg + 1] != PART_CHECK
        || PartGrMrkID[pg + 1] != PART_CHECK || PartGrQty[pg + 1] != PART_CHECK)
    {
        *ErrorNumb = ERR_PART_CHECK;
        return;
    }
    ns = expand(StockGrLth, StockGrQty, slen, sgr);
    if (ns < 1)
    {
        *ErrorNumb = ERR_STOCK_COUNT;
        return;
    }
    np = expand(PartGrLth, PartGrQty, plen, pgr);
    if (np < 1)
    {
        *ErrorNumb = ERR_PART_COUNT;
        return;
    }

    pack(ns, slen, np, plen, ErrorNumb, Effsum, StockSum, PartSum, WasteSum, LastStockNo,
         PartStockNo, StockLayNo, StockPatNo, StockParts, StockWaste);

    for (k = 1; k <= ns; k++) StockGrNo[k] = sgr[k];
    for (i = 1; i <= np; i++) PartGrNo[i] = pgr[i];
    StockGrNo[0] = (short)ns;
    PartGrNo[0] = (short)np;
    StockGrNo[ns + 1] = TRANSFER_CHECK;
    PartGrNo[np + 1] = TRANSFER_CHECK;
}

void Y1DPackB(int *ErrorNumb, int *ErrorMsgs, const char *RegCustomer, int RegPassword,
              int CostOptim, int IgnoreLast, int EffortLev, int ReduceLays, int PrefShort,
              int DiffStocks, int DiffPieces, int ReusLength, int GapItIt, int GapItEnd,
              int GapGripEnd, int OptimTime, int IterMult, int LayByMark, int RunMsgMode,
              int ReservInp2,
              int *StockLength, int *StockCost, int *PartLength, int *PartMarkID,
              int *Critsum, int *Effsum, int *StockSum, int *PartSum,
              int *LengthSum, int *WasteSum, int *CostSum, int *LastStockNo,
              int *LastParts, int *LastLength, int *LastWaste, int *LastCost,
              int *PatternSum, int *LayoutSum, int *LayoutCuts, int *ReservOut1, int *ReservOut2,
              short *PartStockNo, short *StockLayNo, short *StockPatNo,
              short *StockParts, int *StockWaste)
{
    int ns = StockLength[0], np = PartLength[0];

    if (ns < 1 || ns > MAX_ITEMS)
    {
        *ErrorNumb = ERR_STOCK_COUNT;
        return;
    }
    if (np < 1 || np > MAX_ITEMS)
    {
        *ErrorNumb = ERR_PART_COUNT;
        return;
    }
    if (StockLength[ns + 1] != STOCK_CHECK || StockCost[ns + 1] != STOCK_CHECK)
    {
        *ErrorNumb = ERR_STOCK_CHECK;
        return;
    }
    if (PartLength[np + 1] != PART_CHECK || PartMarkID[np + 1] != PART_CHECK)
    {
        *ErrorNumb = ERR_PART_CHECK;
        return;
    }

    pack(ns, StockLength, np, PartLength, ErrorNumb, Effsum, StockSum, PartSum, WasteSum,
         LastStockNo, PartStockNo, StockLayNo, StockPatNo, StockParts, StockWaste);
}
