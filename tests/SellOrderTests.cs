using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using AIMS.Public;
using AIMS.Public.Data;
using AIMS.Taobao;

using Xunit;

namespace AIMS.Taobao.Tests
{
    /// <summary>
    /// The form's jobs against the program's database, emptied before each test.
    /// </summary>
    public class SellOrderTests
    {
        public SellOrderTests()
        {
            Exec("delete from trademore; delete from tradebill");
        }

        static void Exec(string strSQL, params object[] values)
        {
            DataSet ds = null;
            Result ret = SQL.SQLQuery(strSQL, ref ds, values);
            Assert.True(ret.Ret, ret.Message);
        }

        static object Call(SellOrder form, string method, params object[] args)
        {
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
        /// Closes each modal box as it opens, keeping its caption and text.
        /// </summary>
        static List<string> CloseBoxes()
        {
            List<string> boxes = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    boxes.Add(box.Text + ": " + string.Join(" ", box.Controls.Cast<Control>().Select(control => control.Text)));
                    box.Close();
                }
            };
            timer.Start();
            return boxes;
        }

        // The grid's 出库单号, 订单编号 and 收货地址 of each row.
        static string[] Shown(SellOrder form)
        {
            return form.gc.Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells["出库单号"].Value + "|" + row.Cells["订单编号"].Value + "|" + row.Cells["收货地址 "].Value).ToArray();
        }

        static readonly string[] Imported = { "A1,A2|1001|浙江省 杭州市 西湖区, 文三路1号", "|1002|上海市 浦东新区 世纪大道2号", "A3|1003|北京市 东城区 长安街3号" };

        [Fact]
        public void StartLoadsTheBillOfEachOrder()
        {
            Exec("insert into tradebill values ('A1', '04'); insert into trademore (trmbill, trmorder) values ('A1', '1001')");

            using (SellOrder form = new SellOrder())
            {
                DataTable orders = ((DataSet)Field(form, "dsOrder")).Tables[0];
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
                Assert.Equal(Imported, Shown(form));
            }
        }

        [Fact]
        public void FileThatIsNoWorkbookShowsTheError()
        {
            string broken = Path.GetTempFileName();
            File.WriteAllText(broken, "订单编号,买家会员名");

            using (SellOrder form = new SellOrder())
            {
                form.Show();
                List<string> boxes = CloseBoxes();
                Assert.False((bool)Call(form, "ReadXLS", broken));
                Assert.StartsWith("错误", Assert.Single(boxes));
            }
        }
    }
}
