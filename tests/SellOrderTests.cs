using System.Data;
using System.Reflection;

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
    }
}
