/*
 * Builds a fixed sample job of one stock group and three part groups and passes it to one of two
 * functions in a native library. It then shows the returned totals and the stock assigned to each
 * part in text boxes and five list boxes. Each input array uses a 1-based layout: slot 0 holds the
 * entry count, slots 1..n hold the data, and slot n+1 holds a check value. The native calls
 * receive each array through a reference to slot 0. Form1_Load and CallDll both begin with
 * InitVariables, which rebuilds every input and zeroes every result, so runs differ only in the
 * stock length chosen with the arrow buttons.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace TestOp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Capacity limits. The extra array slot is index 0, and n+1 must still fit, so a per-piece
        /// array of CntMax + 1 slots holds at most 99 entries and the stock group arrays at most 9
        /// groups.
        /// </summary>
        const int BoxMax = 100;
        const int CntMax = 100;
        const int BoxGrMax = 20;
        const int CntGrMax = 10;
        /// <summary>
        /// InitVariables writes these values into slot n+1 of the input arrays: 555 for stock
        /// arrays and 777 for part arrays.
        /// </summary>
        const int StockCheck = 555;
        const int PartCheck = 777;

        /// <summary>
        /// Group inputs for Y1DPackG: one entry per distinct length, with its cost or mark and a
        /// quantity. The quantities are short to match the native signature.
        /// </summary>
        int[] StockGrLth = new int[CntGrMax + 1];
        int[] StockGrCst = new int[CntGrMax + 1];
        short[] StockGrQty = new short[CntGrMax + 1];
        int[] PartGrLth = new int[BoxGrMax + 1];
        int[] PartGrMrkID = new int[BoxGrMax + 1];
        short[] PartGrQty = new short[BoxGrMax + 1];

        /// <summary>
        /// The first four arrays are per-piece inputs for Y1DPackB, expanded from the groups. The
        /// short arrays and StockWaste are results written by the native call and indexed by part
        /// number or stock number.
        /// </summary>
        int[] StockLength = new int[CntMax + 1];
        int[] StockCost = new int[CntMax + 1];
        int[] PartLength = new int[CntMax + 1];
        int[] PartMarkID = new int[CntMax + 1];
        short[] StockGrNo = new short[CntMax + 1];
        short[] PartGrNo = new short[CntMax + 1];
        short[] PartStockNo = new short[CntMax + 1];
        short[] StockLayNo = new short[CntMax + 1];
        short[] StockPatNo = new short[CntMax + 1];
        short[] StockParts = new short[CntMax + 1];
        int[] StockWaste = new int[CntMax + 1];

        /// <summary>
        /// Scalars passed in signature order. ErrorNumb, ErrorMsgs and the sums from Critsum to
        /// ReservOut2 are passed by reference and read back; the rest go in by value. StockLthGr1
        /// lives outside the arrays because InitVariables overwrites them.
        /// </summary>
        int CallMode, StockLthGr1, StockNmb, PartNmb, StockGrNmb, PartGrNmb;
        int ErrorNumb, ErrorMsgs, RegPassword, CostOptim, IgnoreLast, EffortLev;
        int ReduceLays, PrefShort, DiffStocks, DiffPieces, ReusLength, GapItIt;
        int GapItEnd, GapGripEnd, OptimTime, IterMult, LayByMark, RunMsgMode;
        int ReservInp2, Critsum, Effsum, StockSum, PartSum, LengthSum, WasteSum;
        int CostSum, LastStockNo, LastParts, LastLength, LastWaste, LastCost;
        int PatternSum, LayoutSum, LayoutCuts, ReservOut1, ReservOut2;

        string RegCustomer;
       
        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// This button (labelled "&lt;") shortens the stock by 10, down to 200.
        /// </summary>
        private void btnStockLenDown_Click(object sender, EventArgs e)
        {
            StockLthGr1 -= 10;
            if (StockLthGr1 < 200) StockLthGr1 = 200;
            LengthText.Text = StockLthGr1.ToString();
        }

        /// <summary>
        /// Raises the length in steps of 10 up to 500, so a press at 500 gives 510, which is
        /// clamped back. Only StockLthGr1 changes; CallDll copies it into the stock arrays on the
        /// next run.
        /// </summary>
        private void btnStockLenUp_Click(object sender, EventArgs e)
        {
            StockLthGr1 += 10;
            if (StockLthGr1 > 500) StockLthGr1 = 500;
            LengthText.Text = StockLthGr1.ToString();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Resets all results and rebuilds the sample job, filling both the group arrays and the
        /// expanded per-piece arrays, so either entry point can be called afterwards.
        /// </summary>
        void InitVariables()
        {
            int i;

            // Clearing the result arrays matters for the transfer checks: a 1332 left from an
            // earlier run could otherwise pass a check the native call did not satisfy.
            for (i = 0; i < BoxMax + 1; i++)
            {
                StockGrNo[i] = 0;
                StockLayNo[i] = 0;
                StockPatNo[i] = 0;
                StockParts[i] = 0;
                StockWaste[i] = 0;
                StockLength[i] = 0;
                StockCost[i] = 0;
            }

            for (i = 0; i < BoxMax + 1; i++)
            {
                PartGrNo[i] = 0;
                PartStockNo[i] = 0;
                PartLength[i] = 0;
                PartMarkID[i] = 0;
            }

            for (i = 0; i < CntGrMax + 1; i++)
            {
                StockGrLth[i] = 0;
                StockGrCst[i] = 0;
                StockGrQty[i] = 0;
            }

            for (i = 0; i < BoxGrMax + 1; i++)
            {
                PartGrLth[i] = 0;
                PartGrMrkID[i] = 0;
                PartGrQty[i] = 0;
            }

            ErrorNumb = 0;

            Critsum = 0;
            Effsum = 0;
            StockSum = 0;
            PartSum = 0;
            LengthSum = 0;
            WasteSum = 0;
            CostSum = 0;
            LastStockNo = 0;
            LastParts = 0;
            LastLength = 0;
            LastWaste = 0;
            LastCost = 0;
            PatternSum = 0;
            LayoutSum = 0;
            LayoutCuts = 0;
            ReservOut1 = 0;
            ReservOut2 = 0;

            // Default settings, passed by value. Nothing on the form changes them.
            ErrorMsgs = 1;
            CostOptim = 0;
            IgnoreLast = 1;
            PrefShort = 0;
            ReduceLays = 0;
            EffortLev = 5;
            DiffStocks = 0;
            DiffPieces = 0;
            ReusLength = 0;
            GapItIt = 0;
            GapItEnd = 0;
            GapGripEnd = 0;
            IterMult = 20;

            OptimTime = 555;
            LayByMark = 0;
            RunMsgMode = 2;

            ReservInp2 = 0;

            // Sample job: 10 stocks of length 350, plus parts of 162 (x5), 94 (x5) and 48 (x10).
            StockGrNmb = 1;
            StockGrLth[1] = 350;
            StockGrCst[1] = 0;
            StockGrQty[1] = 10;

            PartGrNmb = 3;

            PartGrLth[1] = 162;
            PartGrMrkID[1] = 0;
            PartGrQty[1] = 5;
            PartGrLth[2] = 94;
            PartGrMrkID[2] = 0;
            PartGrQty[2] = 5;
            PartGrLth[3] = 48;
            PartGrMrkID[3] = 0;
            PartGrQty[3] = 10;


            // Expands each group into one slot per piece. The counter ends one past the last
            // filled slot and is then stepped back, giving StockNmb = 10 here and PartNmb = 5 + 5
            // + 10 = 20 below.
            StockNmb = 1;
            int L = 1;
            int q;

            while (L <= StockGrNmb)
            {
                q = 1;
                while (q <= StockGrQty[L])
                {
                    StockLength[StockNmb] = StockGrLth[L];
                    StockCost[StockNmb] = StockGrCst[L];
                    StockNmb++;
                    q++;
                }
                L++;
            }

            StockNmb--;
            PartNmb = 1;
            L = 1;
            while (L <= PartGrNmb)
            {
                q = 1;
                while (q <= PartGrQty[L])
                {
                    PartLength[PartNmb] = PartGrLth[L];
                    PartMarkID[PartNmb] = PartGrMrkID[L];
                    PartNmb++;
                    q++;
                }
                L++;
            }

            PartNmb--;

            // Slot 0 of every group array carries the group count; here stocks get 1 and parts get
            // 3.
            StockGrLth[0] = StockGrNmb;
            StockGrCst[0] = StockGrNmb;
            StockGrQty[0] = (short)StockGrNmb;
            PartGrLth[0] = PartGrNmb;
            PartGrMrkID[0] = PartGrNmb;
            PartGrQty[0] = (short)PartGrNmb;


            // Check values go just past the last group: slot 2 for stock and slot 4 for parts in
            // the sample.
            StockGrLth[StockGrNmb + 1] = StockCheck;
            StockGrCst[StockGrNmb + 1] = StockCheck;
            StockGrQty[StockGrNmb + 1] = StockCheck;
            PartGrLth[PartGrNmb + 1] = PartCheck;
            PartGrMrkID[PartGrNmb + 1] = PartCheck;
            PartGrQty[PartGrNmb + 1] = PartCheck;


            // The per-piece arrays follow the same layout: StockLength[0] = 10 with 555 at slot
            // 11, and PartLength[0] = 20 with 777 at slot 21.
            StockLength[0] = StockNmb;
            StockCost[0] = StockNmb;
            PartLength[0] = PartNmb;
            PartMarkID[0] = PartNmb;



            StockLength[StockNmb + 1] = StockCheck;
            StockCost[StockNmb + 1] = StockCheck;
            PartLength[PartNmb + 1] = PartCheck;
            PartMarkID[PartNmb + 1] = PartCheck;

        }

        /// <summary>
        /// Before a call the sums are 0, so Parts Left shows all 20 parts. Effsum is divided by
        /// 1000 as a double, so 87654 shows as 87.654.
        /// </summary>
        void FillTexts()
        {
            NumberText.Text = PartNmb.ToString();
            StocksText.Text = StockNmb.ToString();
            LeftText.Text = Convert.ToString(PartNmb - PartSum);
            UsedText.Text = StockSum.ToString();
            WastText.Text = WasteSum.ToString();
            UtilText.Text = Convert.ToString((double)Effsum / 1000);

        }

        /// <summary>
        /// With dat false, only the part lengths and the column headers are shown; the four result
        /// lists stay empty.
        /// </summary>
        void FillLists(bool dat)
        {
            string s, SL;
            int L, ii;

            //1
            List1.Items.Clear();
            List1.Items.Add("i    PartLength[i]");
            List1.Items.Add("");
            int i = 1;
            while (i < PartNmb + 1)
            {
                s = "     ";
                // Adds two spaces for single-digit numbers so the values line up with two-digit
                // ones.
                if (i < 10) s += "  ";

                List1.Items.Add(i + s + PartLength[i].ToString());
                i++;
            }

            //2
            List2.Items.Clear();
            List2.Items.Add("i    PartGrNo[i]");
            List2.Items.Add("");
            if (dat)
            {
                i = 1;
                while (i < PartNmb + 1)
                {
                    s = "     ";
                    if (i < 10) s += "  ";

                    List2.Items.Add(i + s + PartGrNo[i].ToString());
                    i++;
                }
            }

            //3
            List3.Items.Clear();
            List3.Items.Add("i   PartStockNo[i]");
            List3.Items.Add("       = k");
            if (dat)
            {
                i = 1;
                while (i < PartNmb + 1)
                {
                    L = PartStockNo[i];

                    // Marks parts placed in the stock the DLL reports as LastStockNo. Stock number
                    // 0 is excluded because it is also the unset value.
                    if (L == LastStockNo && L != 0)
                        SL = " - Last stock";
                    else
                        SL = "";

                    s = "     ";
                    if (i < 10) s += "  ";

                    List3.Items.Add(i + s + PartStockNo[i].ToString() + SL);
                    i++;
                }
            }

            //4
            List4.Items.Clear();
            List4.Items.Add("k   Parts in Stock[k]");
            List4.Items.Add("");
            if (dat)
            {
                i = 1;
                while (i < PartNmb + 1)
                {
                    // Iterates over parts, not stocks, so a stock appears once for each part it
                    // holds.
                    L = PartStockNo[i];

                    if (L == LastStockNo && L != 0)
                        SL = " - Last stock";
                    else
                        SL = "";

                    s = "     ";
                    if (L < 10) s += "  ";

                    // A stock number of 0 multiplies the value by 0 and shows 0; otherwise slot 0
                    // would show the count stored there.
                    if (L == 0) ii = 0; else ii = 1;

                    List4.Items.Add(L + s + Convert.ToString(ii * StockParts[L]) + SL);
                    i++;
                }
            }

            //5
            List5.Items.Clear();
            List5.Items.Add("k    Length - Waste");
            List5.Items.Add("");
            if (dat)
            {

                i = 1;
                while (i < PartNmb + 1)
                {
                    L = PartStockNo[i];

                    s = "     ";
                    if (L < 10) s += "  ";

                    if (L == 0) ii = 0; else ii = 1;

                    List5.Items.Add(L + s + Convert.ToString(ii * StockLength[L])
                       + "   - " + Convert.ToString(ii * StockWaste[L]));
                    i++;
                }
            }
        }

        /// <summary>
        /// Group-based entry point. Each ref to element 0 of an array gives the native side the
        /// address of the whole block, including the count, the entries and the check slot.
        /// </summary>
        [DllImport("y1d4x_aa.dll", EntryPoint = "Y1DPackG")]
        static extern void Y1DPackG
(
[MarshalAs(UnmanagedType.I4)]ref int ErrorNumb,
[MarshalAs(UnmanagedType.I4)]ref int ErrorMsgs,
 string RegCustomer,
 int RegPassword,
 int CostOptim,
 int IgnoreLast,
 int EffortLev,
 int ReduceLays,
 int PrefShort,
 int DiffStocks,
 int DiffPieces,
 int ReusLength,
 int GapItIt,
 int GapItEnd,
 int GapGripEnd,
 int OptimTime,
 int IterMult,
 int LayByMark,
 int RunMsgMode,
 int ReservInp2,
 ref int StockGrLth,
 ref int StockGrCst,
 ref short StockGrQty,
 ref int PartGrLth,
 ref int PartGrMrkID,
 ref short PartGrQty,
[MarshalAs(UnmanagedType.I4)]ref int Critsum,
[MarshalAs(UnmanagedType.I4)]ref int Effsum,
[MarshalAs(UnmanagedType.I4)]ref int StockSum,
[MarshalAs(UnmanagedType.I4)]ref int PartSum,
ref int LengthSum,
ref int WasteSum,
ref int CostSum,
ref int LastStockNo,
ref int LastParts,
ref int LastLength,
ref int LastWaste,
ref int LastCost,
ref int PatternSum,
ref int LayoutSum,
ref int LayoutCuts,
ref int ReservOut1,
ref int ReservOut2,
ref short StockGrNo,
ref short PartGrNo,
ref short PartStockNo,
ref short StockLayNo,
ref short StockPatNo,
ref short StockParts,
ref int StockWaste
)
        ;

        /// <summary>
        /// Per-piece entry point. It takes the expanded arrays and returns no StockGrNo or
        /// PartGrNo.
        /// </summary>
        [DllImport("y1d4x_aa.dll", EntryPoint = "Y1DPackB")]
        static extern void Y1DPackB
(
[MarshalAs(UnmanagedType.I4)]ref int ErrorNumb,
[MarshalAs(UnmanagedType.I4)]ref int ErrorMsgs,
 string RegCustomer,
 int RegPassword,
 int CostOptim,
 int IgnoreLast,
 int EffortLev,
 int ReduceLays,
 int PrefShort,
 int DiffStocks,
 int DiffPieces,
 int ReusLength,
 int GapItIt,
 int GapItEnd,
 int GapGripEnd,
 int OptimTime,
 int IterMult,
 int LayByMark,
 int RunMsgMode,
 int ReservInp2,
 ref int StockLength,
 ref int StockCost,
 ref int PartLength,
 ref int PartMarkID,
[MarshalAs(UnmanagedType.I4)]ref int Critsum,
[MarshalAs(UnmanagedType.I4)]ref int Effsum,
[MarshalAs(UnmanagedType.I4)]ref int StockSum,
[MarshalAs(UnmanagedType.I4)]ref int PartSum,
ref int LengthSum,
ref int WasteSum,
ref int CostSum,
ref int LastStockNo,
ref int LastParts,
ref int LastLength,
ref int LastWaste,
ref int LastCost,
ref int PatternSum,
ref int LayoutSum,
ref int LayoutCuts,
ref int ReservOut1,
ref int ReservOut2,
ref short PartStockNo,
ref short StockLayNo,
ref short StockPatNo,
ref short StockParts,
ref int StockWaste
)
;


        /// <summary>
        /// Sets the registration values passed to both entry points. CallDll calls this before
        /// every native call.
        /// </summary>
        public void RegLogin()
        {
            RegCustomer = "Bramerel Algorithms";
            RegPassword = 0;
        }

        /// <summary>
        /// StockLthGr1 starts from the sample stock length, 350.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            InitVariables();

            StockLthGr1 = StockLength[1];
            LengthText.Text = StockLthGr1.ToString();
            FillTexts();
            FillLists(false);

        }

        private void btnCallDll_Click(object sender, EventArgs e)
        {
            CallDll();
        }

        private void CallDll()
        {
            int i;

            // The first radio button selects the group call (mode 0); otherwise the per-piece call
            // is used.
            if (Option1.Checked == true) CallMode = 0;
            else CallMode = 1;

            // Must run first, because it also resets StockGrLth[1] and StockLength to 350; the
            // next lines then apply the chosen length.
            InitVariables();

            // Only group 1 is updated, which matches the single stock group in the sample. Both
            // the group and the expanded arrays are set so either call sees the length.
            StockGrLth[1] = StockLthGr1;
            i = 1;
            while (i < StockGrQty[1] + 1)
            {
                StockLength[i] = StockGrLth[1];
                i++;
            }

            FillTexts();
            FillLists(false);

            RegLogin();

            WaitLabel.Visible = true;
            // Repaints the label at once. The native call blocks the UI thread, so the label would
            // otherwise not appear until the call had finished.
            WaitLabel.Refresh();

            if (CallMode == 0)
            {
                try
                {

                    // Results are written back through the same array references, so the arrays
                    // hold the output once the call returns.
                    Y1DPackG(ref ErrorNumb, ref ErrorMsgs, RegCustomer, RegPassword,
                             CostOptim, IgnoreLast, EffortLev, ReduceLays, PrefShort,
                             DiffStocks, DiffPieces, ReusLength, GapItIt, GapItEnd,
                             GapGripEnd, OptimTime, IterMult, LayByMark, RunMsgMode,
                             ReservInp2,
                             ref StockGrLth[0], ref StockGrCst[0], ref StockGrQty[0],
                             ref PartGrLth[0], ref PartGrMrkID[0], ref PartGrQty[0],
                             ref Critsum, ref Effsum, ref StockSum, ref PartSum,
                             ref LengthSum, ref WasteSum, ref CostSum, ref LastStockNo,
                             ref LastParts, ref LastLength, ref LastWaste, ref LastCost,
                             ref PatternSum, ref LayoutSum, ref LayoutCuts, ref ReservOut1, ref ReservOut2,
                             ref StockGrNo[0], ref PartGrNo[0], ref PartStockNo[0],
                             ref StockLayNo[0], ref StockPatNo[0], ref StockParts[0],
                             ref StockWaste[0]);
                }

                catch (Exception ex)
                {
                    // Catches failures such as a missing library or entry point. The message shows
                    // the full exception text.
                    MessageBox.Show(ex.ToString(), "ERROR!");
                    ErrorNumb = -1;
                }

            }
            else
            {
                try
                {
                    Y1DPackB(ref ErrorNumb, ref ErrorMsgs, RegCustomer, RegPassword,
                             CostOptim, IgnoreLast, EffortLev, ReduceLays, PrefShort,
                             DiffStocks, DiffPieces, ReusLength, GapItIt, GapItEnd,
                             GapGripEnd, OptimTime, IterMult, LayByMark, RunMsgMode,
                             ReservInp2,
                             ref StockLength[0], ref StockCost[0], ref PartLength[0],
                             ref PartMarkID[0],
                             ref Critsum, ref Effsum, ref StockSum, ref PartSum,
                             ref LengthSum, ref WasteSum, ref CostSum, ref LastStockNo,
                             ref LastParts, ref LastLength, ref LastWaste, ref LastCost,
                             ref PatternSum, ref LayoutSum, ref LayoutCuts, ref ReservOut1, ref ReservOut2,
                             ref PartStockNo[0], ref StockLayNo[0], ref StockPatNo[0],
                             ref StockParts[0], ref StockWaste[0]);
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "ERROR!");
                    ErrorNumb = -1;
                }

            }

            WaitLabel.Visible = false;

            // ErrorNumb is reset to 0 by InitVariables before the call. If the call throws, the
            // catch sets it to -1, so the transfer checks and the lists below are skipped.
            if (ErrorNumb != 0)
            {
                MessageBox.Show("DLL Error: " + ErrorNumb.ToString(), "DLL ERROR");
            }
            else
            { 
                // Each result array is expected to hold 1332 in the slot just past its last entry.
                // A failed check shows a message but does not stop the lists from being filled.
                if (PartStockNo[PartNmb + 1] != 1332) MessageBox.Show("Error DLL transfer check /PartStockNo", "DLL ERROR");
                if (StockLayNo[StockNmb + 1] != 1332) MessageBox.Show("Error DLL transfer check /StockLayNo", "DLL ERROR");
                if (StockPatNo[StockNmb + 1] != 1332) MessageBox.Show("Error DLL transfer check /StockPatNo", "DLL ERROR");
                if (StockParts[StockNmb + 1] != 1332) MessageBox.Show("Error DLL transfer check /StockParts", "DLL ERROR");
                if (StockWaste[StockNmb + 1] != 1332) MessageBox.Show("Error DLL transfer check StockWaste", "DLL ERROR");
                // Only the group call returns StockGrNo and PartGrNo, so these two arrays are
                // checked in mode 0 only.
                if (CallMode == 0)
                {
                    if (StockGrNo[StockNmb + 1] != 1332) MessageBox.Show("Error DLL transfer check StockGrNo", "DLL ERROR");
                    if (PartGrNo[PartNmb + 1] != 1332) MessageBox.Show("Error DLL transfer check PartGrNo", "DLL ERROR");
                }

                // Redisplays with the returned sums and fills all five lists.
                FillTexts();
                FillLists(true);
            }

        }
      
    }
}
