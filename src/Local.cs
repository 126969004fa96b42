using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AIMS.Public.Data;
using AIMS.Public.Forms;

using DevExpress.XtraEditors;

namespace AIMS.Public.Common
{
    public static class Local
    {
        /// <summary>
        /// Opens the bill whose code is values[0]. Given a whole order instead (its number, buyer,
        /// count, payment, carrier, tracking number, receiver, phone, mobile, address, title,
        /// message and remark, in that order), first creates a bill of type strType for it.
        /// </summary>
        public static void OpenBill(string strType, string[] values)
        {
            DataSet ds = null;
            string strBill = values[0];
            Result ret = new Result { Ret = true };

            if (values.Length > 1)
            {
                // The code is the type, the day and the day's next number, e.g. 04202612130001.
                ret = SQL.SQLQuery("select concat(@p0, date_format(now(), '%Y%m%d'), lpad(ifnull(max(right(trbcode, 4)), 0) + 1, 4, '0')) from tradebill where trbcode like concat(@p0, date_format(now(), '%Y%m%d'), '____')", ref ds, strType);
                if (ret.Ret)
                {
                    strBill = ds.Tables[0].Rows[0][0].ToString();
                    ret = SQL.SQLQuery("insert into tradebill (trbcode, trbtype) values (@p0, @p1);"
                        + " insert into trademore (trmbill, trmorder, trmbuyer, trmcount, trmpay, trmcarrier, trmtrack, trmreceiver, trmphone, trmmobile, trmaddress, trmtitle, trmmessage, trmremark)"
                        + " values (@p0, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)",
                        ref ds, new object[] { strBill, strType }.Concat(values).ToArray());
                }
            }

            if (ret.Ret)
                ret = SQL.SQLQuery("select * from vtradebill, trademore where trbcode = trmbill and trbcode = @p0", ref ds, strBill);

            if (!ret.Ret)
            {
                XtraMessageBox.Show(ret.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BaseForm bill = new BaseForm();
            bill.Text = bill.tb.Text = strBill;
            bill.Size = new Size(800, 300);
            bill.pnlMiddle.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = ds.Tables[0] });
            bill.Show();
        }

        /// <summary>
        /// Opens the page in the desktop's browser.
        /// </summary>
        public static void WebTo(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }
    }
}
