/*
 * Drives the SellOrder form against the database of the connection string, reaching its private
 * methods and fields by reflection. Every test starts with empty bill tables, and all open forms
 * are disposed afterwards. Orders come from orders.csv and orders.xls in the data folder beside
 * the test binaries, and Imported reads the CSV and fills in bills before most checks. A modal
 * message box would block a test, so CloseBoxes closes it from a timer. The link tests put the
 * stubs folder first on PATH and expect a program found there to write each opened page to the
 * file named by BROWSER_LOG.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using AIMS.Public;
using AIMS.Public.Data;

using Xunit;

namespace AIMS.Taobao.Tests
{
    /// <summary>
    /// The form's jobs against the test database, emptied before each test.
    /// </summary>
    public class SellOrderTests : IDisposable
    {
        public SellOrderTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            Exec("delete from trademore; delete from tradebill");
        }

        public void Dispose()
        {
            // ToList copies the list first, because disposing a form removes it from OpenForms
            // while the loop is still reading it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        static void Exec(string strSQL)
        {
            DataSet ds = null;
            Result ret = SQL.SQLQuery(strSQL, ref ds);
            Assert.True(ret.Ret, ret.Message);
        }

        static object Call(SellOrder form, string method, params object[] args)
        {
            // An exception thrown inside the method arrives wrapped in a
            // TargetInvocationException.
            return typeof(SellOrder).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static object Field(SellOrder form, string field)
        {
            return typeof(SellOrder).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string Data(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file);
        }

        /// <summary>
        /// Closes the next modal box to open, keeping its caption and text.
        /// </summary>
        static List<string> CloseBoxes()
        {
            List<string> boxes = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while the modal
            // box runs its own message loop, so the box can be closed from here.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    // The entry starts with the box's caption, which is what callers check with
                    // StartsWith.
                    boxes.Add(box.Text + ": " + string.Join(" ", box.Controls.Cast<Control>().Select(control => control.Text)));
                    box.Close();
                    timer.Stop();
                }
            };
            timer.Start();
            return boxes;
        }

        // The grid's 出库单号, 订单编号 and 收货地址 of each row. The query sorts by order alone, so the
        // bills of one order come in any order: they are sorted here.
        static string[] Shown(SellOrder form)
        {
            // A cell holding "A2,A1" is split, sorted and joined back to "A1,A2", so the result
            // does not depend on the order the database returns.
            return form.gc.Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join(",", row.Cells["出库单号"].Value.ToString().Split(',').OrderBy(bill => bill)) + "|" + row.Cells["订单编号"].Value + "|" + row.Cells["收货地址 "].Value).ToArray();
        }

        // The form with the orders of orders.csv imported, the bills of the database filled in.
        static SellOrder Imported()
        {
            SellOrder form = new SellOrder();
            form.Show();
            Call(form, "ReadCSV", Data("orders.csv"));
            Call(form, "FillBill");
            return form;
        }

        static void DoubleClick(SellOrder form, int row, string field)
        {
            form.gc.CurrentCell = form.gc.Rows[row].Cells[field];
            // Calls the protected OnDoubleClick to raise DoubleClick as a user would, on the cell
            // made current just before.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.gc, new object[] { EventArgs.Empty });
        }

        // The open windows of bills, by the bill's code.
        static string[] BillWindows()
        {
            return Application.OpenForms.Cast<Form>().Where(form => !(form is SellOrder)).Select(form => form.Text).ToArray();
        }

        /// <summary>
        /// Order 1002 has no bill in the database, so its bill part is empty.
        /// </summary>
        static readonly string[] ImportedRows = { "A1,A2|1001|浙江省 杭州市 西湖区, 文三路1号", "|1002|上海市 浦东新区 世纪大道2号", "A3|1003|北京市 东城区 长安街3号" };

        [Fact]
        public void StartLoadsTheBillOfEachOrder()
        {
            Exec("insert into tradebill values ('A1', '04'); insert into trademore (trmbill, trmorder) values ('A1', '1001')");

            using (SellOrder form = new SellOrder())
            {
                DataTable orders = ((DataSet)Field(form, "dsOrder")).Tables[0];
                // The constructor alone fills dsOrder, with one row of bill and order for each
                // stored bill.
                Assert.Equal(new object[] { "A1", "1001" }, orders.Rows[0].ItemArray);
            }
        }

        [Theory]
        [InlineData("ReadCSV", "orders.csv")]
        [InlineData("ReadXLS", "orders.xls")]
        public void ImportShowsOrdersWithTheirBills(string reader, string file)
        {
            Exec("insert into tradebill values ('A1', '04'), ('A2', '04'), ('A3', '04');"
                + " insert into trademore (trmbill, trmorder) values ('A1', '1001'), ('A2', '1001'), ('A3', '1003')");

            using (SellOrder form = new SellOrder())
            {
                form.Show();
                Assert.True((bool)Call(form, reader, Data(file)));
                Call(form, "FillBill");
                Assert.Equal(ImportedRows, Shown(form));
            }
        }

        [Fact]
        public void FileThatIsNoWorkbookShowsTheError()
        {
            string broken = Path.GetTempFileName();
            // A CSV header written to a temporary file, which the workbook reader must reject.
            File.WriteAllText(broken, "订单编号,买家会员名");

            using (SellOrder form = new SellOrder())
            {
                form.Show();
                List<string> boxes = CloseBoxes();
                Assert.False((bool)Call(form, "ReadXLS", broken));
                Assert.StartsWith("错误", Assert.Single(boxes));
            }
        }

        [Fact]
        public void QuickOutboundStoresTheOrderInANewBillAndOpensIt()
        {
            using (SellOrder form = Imported())
            {
                // The first row is order 1001. Clicking the button must store a bill for it and
                // open that bill.
                form.gc.CurrentCell = form.gc.Rows[0].Cells["订单编号"];
                ((Button)Field(form, "btnCreateSend")).PerformClick();

                DataSet ds = null;
                Assert.True(SQL.SQLQuery("select * from trademore", ref ds).Ret);
                DataRow bill = Assert.Single(ds.Tables[0].Rows.Cast<DataRow>());
                // The type 04, the eight-digit day and 0001, the first number of the day, because
                // the constructor emptied the tables.
                Assert.Matches(@"^04\d{8}0001$", (string)bill["trmbill"]);
                // Skip(1) drops the first column, so the remaining columns must equal the order's
                // fields in the table's column order.
                Assert.Equal(new object[] { "1001", "buyer1", "2", "35.50", "圆通速递", "YT1001", "张三", "0571-88880001", "13800000001",
                    "浙江省 杭州市 西湖区, 文三路1号", "棉袜 两双", "请尽快发货", "老客户s" }, bill.ItemArray.Skip(1).ToArray());
                // Exactly one bill window opens, titled with the new bill's code.
                Assert.Equal(new[] { bill["trmbill"] }, BillWindows());
            }
        }

        [Fact]
        public void DoubleClickOnBillNumbersOpensEachBill()
        {
            Exec("insert into tradebill values ('A1', '04'), ('A2', '04');"
                + " insert into trademore (trmbill, trmorder) values ('A1', '1001'), ('A2', '1001')");

            using (SellOrder form = Imported())
            {
                DoubleClick(form, 0, "出库单号");
                Assert.Equal(new[] { "A1", "A2" }, BillWindows().OrderBy(bill => bill));
            }
        }

        [Theory]
        [InlineData("订单编号", "http://trade.taobao.com/trade/detail/trade_item_detail.htm?biz_order_id=1002")]
        [InlineData("宝贝标题 ", "http://trade.taobao.com/trade/detail/trade_snap.htm?trade_id=1002")]
        [InlineData("物流单号 ", "http://115.com/s?q=ZT1002")]
        public void DoubleClickOnALinkOpensItsPage(string field, string url)
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);
            // Goes up four levels from the output folder to the project's stubs folder and puts it
            // ahead of the rest of PATH.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"))
                + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            using (SellOrder form = Imported())
            {
                DoubleClick(form, 1, field);
                // The page opens in another process, so this polls up to 50 times at 100 ms, about
                // five seconds, until the log has content.
                for (int wait = 0; wait < 50 && new FileInfo(log).Length == 0; wait++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal(new[] { url }, File.ReadAllLines(log));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RefreshShowsNewBills(bool afterAFailedImport)
        {
            using (SellOrder form = Imported())
            {
                if (afterAFailedImport)
                {
                    CloseBoxes();
                    // Reading the CSV as a workbook fails, and the refresh below must still work
                    // after that failure.
                    Assert.False((bool)Call(form, "ReadXLS", Data("orders.csv")));
                }
                Exec("insert into tradebill values ('A3', '04'); insert into trademore (trmbill, trmorder) values ('A3', '1003')");
                ((Button)Field(form, "btnRefresh")).PerformClick();
                // Imported stored no bills, so after A3 is inserted only order 1003, the third
                // row, shows a bill.
                Assert.Equal(new[] { "", "", "A3" }, form.gc.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["出库单号"].Value).ToArray());
            }
        }
    }
}
