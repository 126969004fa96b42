using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace AIMS.Public.Forms
{
    /// <summary>
    /// The frame of the program's screens: a tab page holding a top panel, a middle panel for the
    /// screen's own controls and a bottom panel of buttons. A screen puts its data in ds.
    /// </summary>
    public class BaseForm : Form
    {
        public DataSet ds = null;

        public PanelControl pnlBack = new PanelControl();
        public XtraTabControl tc = new XtraTabControl();
        public XtraTabPage tb = new XtraTabPage();
        public PanelControl pnlTop = new PanelControl();
        public PanelControl pnlMiddle = new PanelControl();
        public PanelControl pnlBottom = new PanelControl();

        public SimpleButton btnPreview = new SimpleButton { Text = "预览" };
        public SimpleButton btnDesign = new SimpleButton { Text = "设计" };
        public SimpleButton btnPrint = new SimpleButton { Text = "打印" };
        public SimpleButton btnExpImage = new SimpleButton { Text = "图片" };
        public SimpleButton btnExpHtml = new SimpleButton { Text = "网页" };
        public SimpleButton btnExpExcel = new SimpleButton { Text = "Excel" };
        public SimpleButton btnExpWord = new SimpleButton { Text = "Word" };
        public SimpleButton btnAdd = new SimpleButton { Text = "新增" };
        public SimpleButton btnDel = new SimpleButton { Text = "删除" };
        public SimpleButton btnOK = new SimpleButton { Text = "确定" };
        public SimpleButton btnClose = new SimpleButton { Text = "关闭" };

        public BaseForm()
        {
            pnlBack.Dock = DockStyle.Fill;
            tc.Dock = DockStyle.Fill;
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 36;
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 39;
            pnlMiddle.Dock = DockStyle.Fill;

            SimpleButton[] buttons = { btnPreview, btnDesign, btnPrint, btnExpImage, btnExpHtml, btnExpExcel, btnExpWord, btnAdd, btnDel, btnOK, btnClose };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Bounds = new Rectangle(9 + i * 56, 8, 50, 23);
                pnlBottom.Controls.Add(buttons[i]);
            }

            // The filling panel goes in first, so that it takes what the top and bottom leave.
            tb.Controls.Add(pnlMiddle);
            tb.Controls.Add(pnlTop);
            tb.Controls.Add(pnlBottom);
            tc.TabPages.Add(tb);
            pnlBack.Controls.Add(tc);
            Controls.Add(pnlBack);
        }
    }
}
