/*
 * Imports an exported order sheet (CSV or Excel) into the grid gc and matches each row's 订单编号
 * against trmorder values read from the database. The constructor runs Query, which asks
 * SQL.SQLQuery for trmbill/trmorder pairs into dsOrder. Importing replaces ds with the new table
 * and binds it to gc; FillBill then writes the matching trmbill codes into a 出库单号 column. FillBill
 * needs both dsOrder and ds, so it does nothing until a query has run and an import has succeeded.
 * Buttons and double-clicks work on the focused row and column; refresh reruns Query and FillBill
 * in that order.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using AIMS.Public;
using AIMS.Public.Data;
using AIMS.Public.Common;

using System.IO;
using System.Data.OleDb;

using DevExpress.XtraEditors;

namespace AIMS.Taobao
{
    public partial class SellOrder : AIMS.Public.Forms.BaseForm
    {
        public SellOrder()
        {
            InitializeComponent();
            // Runs at construction so the bill/order pairs are requested before the first import.
            Query();
        }

        /// <summary>
        /// Holds the trmbill/trmorder rows, ordered by trmorder; FillBill skips all work while this
        /// is null.
        /// </summary>
        DataSet dsOrder = null;

        private void Query()
        {
            string strSQL = "select trmbill,trmorder from vtradebill,trademore where trbcode = trmbill order by trmorder";
            Result ret = SQL.SQLQuery(strSQL, ref dsOrder);
            // A failed query only shows the message; dsOrder keeps whatever it held before and may
            // still be null.
            if (!ret.Ret)
            {
                XtraMessageBox.Show(ret.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Example: if dsOrder has bills B1 and B2 with trmorder equal to a row's 订单编号, that row
        /// gets "B1,B2"; with no match it gets an empty string, which gc_DoubleClick reads as "no
        /// bill yet".
        /// </summary>
        private void FillBill()
        {
            if (ds == null || dsOrder == null)
                return;

            // The column is added only once, so later refreshes overwrite values instead of
            // failing on a duplicate column name.
            if(ds.Tables[0].Columns.IndexOf("出库单号") < 0 )
               ds.Tables[0].Columns.Add(new DataColumn("出库单号", typeof(string)));

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow[] rows = dsOrder.Tables[0].Select("trmorder = '" + ds.Tables[0].Rows[i]["订单编号"].ToString() + "'");
                string strbill = "";
                for (int j = 0; j < rows.Length; j++)
                {
                    // The comma goes before every bill except the first, so the list has no
                    // leading or trailing separator.
                    if(strbill.Length > 0)
                        strbill += ",";
                    
                    strbill += rows[j]["trmbill"].ToString();
                   
                }

                // Assigned on every pass, so bill lists from an earlier query are replaced, not
                // appended to.
                ds.Tables[0].Rows[i]["出库单号"] = strbill;
                
            }
        }

        /// <summary>
        /// Reads the first table in Jet's schema listing from a temp copy of the file. HDR=YES
        /// turns the first row into column names, and these must match the grid's FieldNames
        /// exactly, including trailing spaces such as "宝贝标题 ". IMEX=1 has Jet read mixed-type
        /// columns as text.
        /// </summary>
        private bool ReadXLS(string sFileName)
        {
            try
            {
                string filename = Path.GetTempFileName();

                // Jet opens the copy, not the file the user chose.
                File.Copy(sFileName, filename, true);

                string strCon = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename + @";Extended Properties=""Excel 5.0;HDR=YES;IMEX=1""";

                DataSet dsImport = new DataSet();

                using (OleDbConnection con = new OleDbConnection(strCon))
                {
                    con.Open();

                    DataTable sheetsName = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                    if (null == sheetsName)
                        return false;

                    DataTableReader tableReader = sheetsName.CreateDataReader();

                    if (null == tableReader)
                        return false;

                    if (!tableReader.Read())
                        return false;

                    // Column 2 of the OleDb Tables schema is TABLE_NAME.
                    string strSheetName = tableReader.GetString(2);
                    if (null == strSheetName || strSheetName == string.Empty)
                        return false;

                    // Jet names worksheets with a trailing "$", e.g. "Sheet1" becomes "Sheet1$",
                    // and quotes a name with spaces, e.g. 'My Sheet$'. The name is bracketed so
                    // spaces in it survive.
                    if (!strSheetName.TrimEnd('\'').EndsWith("$"))
                        strSheetName += "$";

                    string strSQL = "select * from [" + strSheetName + "]";

                    OleDbDataAdapter apt = new OleDbDataAdapter(strSQL, strCon);

                    apt.Fill(dsImport);

                    con.Close();

                    // ds and the grid change only after Fill succeeds; an exception leaves the
                    // previous import showing.
                    ds = dsImport;
                    gc.DataSource = ds.Tables[0];
                }
            }
            catch (System.Exception err)
            {
                XtraMessageBox.Show(err.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The text driver treats a directory as the database and a file in it as a table. That is
        /// why Data Source is the temp folder and the query names the temp file.
        /// </summary>
        private bool ReadCSV(string sFileName)
        {
            try
            {
                string filename = Path.GetTempFileName();

                File.Copy(sFileName, filename, true);

                string strCon = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                    + Path.GetDirectoryName(filename) + ";" + @"Extended Properties='Text;FMT=Delimited;HDR=YES;'";

                DataSet dsImport = new DataSet();

                using (OleDbConnection con = new OleDbConnection(strCon))
                {
                    con.Open();

                    string strSQL = "select * from [" + Path.GetFileName(filename) + "]";

                    OleDbDataAdapter apt = new OleDbDataAdapter(strSQL, strCon);

                    apt.Fill(dsImport);

                    con.Close();

                    ds = dsImport;
                    gc.DataSource = ds.Tables[0];
                }
            }
            catch (System.Exception err)
            {
                XtraMessageBox.Show(err.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if(ofd.ShowDialog() == DialogResult.OK)
            {
                bool ret = false;
                
                // Only a ".csv" extension, in any case, goes to ReadCSV; every other extension
                // goes through ReadXLS.
                if(Path.GetExtension(ofd.FileName).ToUpper() == ".CSV")
                {
                    ret = ReadCSV(ofd.FileName);
                }
                else
                {
                    ret = ReadXLS(ofd.FileName);
                }

                // Bills are matched only when the read succeeded and ds holds the new table.
                if (ret)
                {
                    FillBill();
                }
            }
        }

        private void btnCreateSend_Click(object sender, EventArgs e)
        {
            // FocusedRowHandle is negative when there is no focused data row, such as before any
            // import.
            if (gv.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("请先导入淘宝订单", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            DataRowView rowview = (DataRowView)gv.GetRow(gv.FocusedRowHandle);

            // Single quotes in the order number are doubled so they stay inside the SQL string
            // literal.
            string strSQL = "select trmorder  from vtradebill,trademore where trbcode = trmbill and trmorder = '" + rowview.Row["订单编号"].ToString().Replace("'", "''") + "'";
            // If a bill already exists for this order, answering No stops here; Yes goes on to
            // open another bill.
            if(SQL.SQLExist(strSQL))
            {
              if (DialogResult.No == XtraMessageBox.Show(this, 
                                          "此订单已出库，是否继续？", 
                                          "提示", 
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question, 
                                           MessageBoxDefaultButton.Button1))
                return;
            }

            // Names with a trailing space must match the imported headers exactly, or the DataRow
            // indexer throws. A "No:" prefix is stripped from the tracking number, and apostrophes
            // are removed from the phone, mobile and note values.
            string[] values = new string[13]{rowview.Row["订单编号"].ToString(),
                                                rowview.Row["买家会员名"].ToString(),
                                                rowview.Row["宝贝总数量"].ToString(),
                                                rowview.Row["买家实际支付金额"].ToString(),
                                                rowview.Row["物流公司"].ToString(),
                                                rowview.Row["物流单号 "].ToString().Replace("No:",""),
                                                rowview.Row["收货人姓名"].ToString(),
                                                rowview.Row["联系电话 "].ToString().Replace("'",""),
                                                rowview.Row["联系手机"].ToString().Replace("'",""),
                                                rowview.Row["收货地址 "].ToString(),
                                                rowview.Row["宝贝标题 "].ToString(),
                                                rowview.Row["买家留言"].ToString(),
                                                rowview.Row["订单备注"].ToString().Replace("'","")}; 

            Local.OpenBill("04", values);
         
        }

        /// <summary>
        /// Each if checks the focused column, so at most one branch runs for a given double-click.
        /// </summary>
        private void gc_DoubleClick(object sender, EventArgs e)
        {
            if (gv.FocusedRowHandle < 0)
                return;

            if (gv.FocusedColumn == gv.Columns["出库单号"])
            {
                string bills = gv.GetRowCellValue(gv.FocusedRowHandle, gv.Columns["出库单号"]).ToString();
                
                if (bills.Length > 0)
                {
                    // Each comma-separated bill code is opened on its own with a one-element
                    // array. An empty cell falls back to btnCreateSend_Click, so it creates a bill
                    // instead.
                    string[] values = bills.Split(new char[1]{','},StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < values.Length; i++)
                        Local.OpenBill("04", new string[1] { values[i] });
                }
                else
                    btnCreateSend_Click(sender, e);
            }
           
            if (gv.FocusedColumn == gv.Columns["订单编号"])
            {
                string tid = gv.GetRowCellValue(gv.FocusedRowHandle, gv.Columns["订单编号"]).ToString();
                if (tid.Length > 0)
                {
                    Local.WebTo("http://trade.taobao.com/trade/detail/trade_item_detail.htm?biz_order_id=" + tid);
                }
            }

            // This column uses the row's 订单编号 value, not the title text, to build the link.
            if (gv.FocusedColumn == gv.Columns["宝贝标题 "])
            {
                string tid = gv.GetRowCellValue(gv.FocusedRowHandle, gv.Columns["订单编号"]).ToString();
                if (tid.Length > 0)
                {
                    Local.WebTo("http://trade.taobao.com/trade/detail/trade_snap.htm?trade_id=" + tid);
                }
            }

            if (gv.FocusedColumn == gv.Columns["物流单号 "])
            {
                // The "No:" prefix is removed before the search, the same way btnCreateSend_Click
                // does.
                string trackingNumber = gv.GetRowCellValue(gv.FocusedRowHandle, gv.Columns["物流单号 "]).ToString().Replace("No:","");
                if (trackingNumber.Length > 0)
                {
                    Local.WebTo("http://115.com/s?q=" + trackingNumber);
                }
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Query must run before FillBill so that bills created since the import appear in
            // 出库单号; gc.Refresh then repaints the grid.
            Query();         
            FillBill();            
            gc.Refresh();
        }
    }
}
