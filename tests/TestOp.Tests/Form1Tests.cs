/*
 * Exercises Form1 through its named controls: xUnit builds a fresh class instance, and so a fresh
 * shown form, for every test, then disposes it afterwards. Helpers read a control's text, read
 * list rows after two leading items, and press buttons repeatedly. Tests cover the sample data
 * shown at start, the stock length limits, closing, and the cutting results shown after
 * btnCallDll.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestOp.Tests
{
    // Drives the real window as a user would: controls by name, buttons by PerformClick.
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        string Text(string name) => form.Controls[name].Text;

        /// <summary>
        /// The first two items of each list are skipped, so row index 0 is the first data row Value
        /// can parse.
        /// </summary>
        string[] Rows(string list) =>
            ((ListBox)form.Controls[list]).Items.Cast<object>().Skip(2).Select(o => o.ToString()).ToArray();

        void Click(string button, int times = 1)
        {
            for (int i = 0; i < times; i++) ((Button)form.Controls[button]).PerformClick();
        }

        // A row "i     value" or "k     value": the number after the index.
        static string Value(string row) => row.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];

        [Fact]
        public void StartShowsTheSampleData()
        {
            Assert.Equal("20", Text("NumberText"));
            Assert.Equal("10", Text("StocksText"));
            Assert.Equal("20", Text("LeftText"));
            Assert.Equal("350", Text("LengthText"));
            var lengths = Rows("List1").Select(Value).ToArray();
            // Five parts of 162, five of 94 and ten of 48 make the 20 parts that NumberText
            // reports.
            Assert.Equal(Enumerable.Repeat("162", 5).Concat(Enumerable.Repeat("94", 5)).Concat(Enumerable.Repeat("48", 10)), lengths);
            foreach (var list in new[] { "List2", "List3", "List4", "List5" })
                Assert.Empty(Rows(list));
        }

        [Fact]
        public void StockLengthButtonsStepByTenWithinTheirLimits()
        {
            Click("btnStockLenDown");
            Assert.Equal("340", Text("LengthText"));
            // Twenty more steps of 10 from 340 would reach 140, so stopping at 200 shows the lower
            // limit.
            Click("btnStockLenDown", 20);
            Assert.Equal("200", Text("LengthText"));
            Click("btnStockLenUp");
            Assert.Equal("210", Text("LengthText"));
            // Forty steps of 10 from 210 would reach 610, so 500 is the upper limit.
            Click("btnStockLenUp", 40);
            Assert.Equal("500", Text("LengthText"));
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Click("btnExit");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CallDllCutsTheGroupedInput()
        {
            bool waitPainted = false;
            form.Controls["WaitLabel"].Paint += (s, e) => waitPainted = true;
            Click("btnCallDll");

            Assert.True(waitPainted);

            Assert.Equal("0", Text("LeftText"));
            Assert.Equal("6", Text("UsedText"));
            // Parts total 810 + 470 + 480 = 1760; six stocks of 350 give 2100, leaving 340 unused.
            Assert.Equal("340", Text("WastText"));
            // 1760 / 2100 = 0.8381, shown as a percentage with two decimals.
            Assert.Equal("83.81", Text("UtilText"));
            Assert.Equal(Enumerable.Repeat("1", 5).Concat(Enumerable.Repeat("2", 5)).Concat(Enumerable.Repeat("3", 10)),
                         Rows("List2").Select(Value));

            string[] parts = Rows("List3"), stocks = Rows("List4"), lengths = Rows("List5");
            for (int i = 0; i < 20; i++)
            {
                string k = Value(parts[i]);
                // The " - Last stock" suffix appears only on rows for stock 6, the highest used.
                Assert.Equal(k == "6", parts[i].EndsWith(" - Last stock"));
                // Rows in List3, List4 and List5 line up, each starting with the same stock
                // number.
                Assert.StartsWith(k + " ", stocks[i]);
                Assert.StartsWith(k + " ", lengths[i]);
            }
            // Stock 1 holds two parts of 162: 350 - 324 leaves 26.
            Assert.Equal(new[] { "1", "1" }, parts.Take(2).Select(Value));
            Assert.Equal("1       2", stocks[0]);
            Assert.Equal("1       350   - 26", lengths[0]);
        }

        [Fact]
        public void CallDllCutsThePerItemInputAtTheShortenedLengthWithNoEarlierResults()
        {
            Click("btnCallDll");
            ((RadioButton)form.Controls["Option2"]).Checked = true;
            // Fifteen steps down take the stock length from 350 to 200.
            Click("btnStockLenDown", 15);
            Click("btnCallDll");

            Assert.Equal("0", Text("LeftText"));
            Assert.Equal("10", Text("UsedText"));
            // Ten stocks of 200 give 2000, minus 1760 of parts leaves 240, and 1760 / 2000 is 88
            // percent.
            Assert.Equal("240", Text("WastText"));
            Assert.Equal("88", Text("UtilText"));
            // Only Y1DPackG fills the group numbers, and the grouped run before left none behind.
            Assert.All(Rows("List2"), row => Assert.Equal("0", Value(row)));
            Assert.Equal("10     4 - Last stock", Rows("List4").Last());
            // The last stock holds four parts of 48: 200 - 192 leaves 8.
            Assert.Equal("10     200   - 8", Rows("List5").Last());
        }
    }
}
