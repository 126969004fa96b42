namespace AIMS.Taobao
{
    partial class SellOrder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellOrder));
            this.lc = new DevExpress.XtraLayout.LayoutControl();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.出库单号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.订单编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.宝贝标题 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.买家会员名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.买家支付宝账号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.运送方式 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.物流公司 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.物流单号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.宝贝总数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.买家实际支付金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.收货人姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.联系电话 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.联系手机 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.收货地址 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单状态 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.买家留言 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单创建时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单付款时间 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBack)).BeginInit();
            this.pnlBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tc)).BeginInit();
            this.tc.SuspendLayout();
            this.tb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).BeginInit();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lc)).BeginInit();
            this.lc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // tb
            // 
            this.tb.Text = "淘宝销售订单";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnImport);
            this.pnlTop.Controls.Add(this.btnCreateSend);
            this.pnlTop.Size = new System.Drawing.Size(1013, 36);
            this.pnlTop.Visible = true;
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreview.Appearance.Options.UseFont = true;
            this.btnPreview.Enabled = false;
            // 
            // btnDesign
            // 
            this.btnDesign.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDesign.Appearance.Options.UseFont = true;
            this.btnDesign.Enabled = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Enabled = false;
            // 
            // btnDel
            // 
            this.btnDel.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDel.Appearance.Options.UseFont = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Enabled = false;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Enabled = false;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(12570, 8);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnRefresh);
            this.pnlBottom.Controls.SetChildIndex(this.btnRefresh, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnExpWord, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnExpExcel, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnExpHtml, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnExpImage, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnClose, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnOK, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnAdd, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnDel, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnPrint, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnDesign, 0);
            this.pnlBottom.Controls.SetChildIndex(this.btnPreview, 0);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.lc);
            this.pnlMiddle.Location = new System.Drawing.Point(0, 36);
            this.pnlMiddle.Size = new System.Drawing.Size(1013, 492);
            // 
            // btnExpImage
            // 
            this.btnExpImage.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExpImage.Appearance.Options.UseFont = true;
            // 
            // btnExpHtml
            // 
            this.btnExpHtml.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExpHtml.Appearance.Options.UseFont = true;
            // 
            // btnExpExcel
            // 
            this.btnExpExcel.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExpExcel.Appearance.Options.UseFont = true;
            // 
            // btnExpWord
            // 
            this.btnExpWord.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExpWord.Appearance.Options.UseFont = true;
            // 
            // lc
            // 
            this.lc.Controls.Add(this.gc);
            this.lc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc.LayoutVersion = "1.0.0";
            this.lc.Location = new System.Drawing.Point(0, 0);
            this.lc.Name = "lc";
            this.lc.Root = this.layoutControlGroup1;
            this.lc.Size = new System.Drawing.Size(1013, 492);
            this.lc.TabIndex = 0;
            this.lc.Text = "layoutControl1";
            // 
            // gc
            // 
            this.gc.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gc.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc.Location = new System.Drawing.Point(7, 7);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LinkEdit});
            this.gc.Size = new System.Drawing.Size(999, 478);
            this.gc.TabIndex = 29;
            this.gc.UseEmbeddedNavigator = true;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            this.gc.DoubleClick += new System.EventHandler(this.gc_DoubleClick);
            // 
            // gv
            // 
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.出库单号,
            this.订单编号,
            this.宝贝标题,
            this.买家会员名,
            this.买家支付宝账号,
            this.运送方式,
            this.物流公司,
            this.物流单号,
            this.宝贝总数量,
            this.买家实际支付金额,
            this.收货人姓名,
            this.联系电话,
            this.联系手机,
            this.收货地址,
            this.订单状态,
            this.买家留言,
            this.订单备注,
            this.订单创建时间,
            this.订单付款时间});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv.OptionsBehavior.Editable = false;
            this.gv.OptionsPrint.AutoWidth = false;
            this.gv.OptionsSelection.MultiSelect = true;
            this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv.OptionsView.ColumnAutoWidth = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            // 
            // 出库单号
            // 
            this.出库单号.Caption = "出库单号";
            this.出库单号.ColumnEdit = this.LinkEdit;
            this.出库单号.FieldName = "出库单号";
            this.出库单号.Name = "出库单号";
            this.出库单号.Visible = true;
            this.出库单号.VisibleIndex = 0;
            this.出库单号.Width = 120;
            // 
            // LinkEdit
            // 
            this.LinkEdit.Appearance.Options.UseBackColor = true;
            this.LinkEdit.Appearance.Options.UseForeColor = true;
            this.LinkEdit.AutoHeight = false;
            this.LinkEdit.Name = "LinkEdit";
            // 
            // 订单编号
            // 
            this.订单编号.Caption = "订单编号";
            this.订单编号.ColumnEdit = this.LinkEdit;
            this.订单编号.FieldName = "订单编号";
            this.订单编号.Name = "订单编号";
            this.订单编号.Visible = true;
            this.订单编号.VisibleIndex = 1;
            this.订单编号.Width = 120;
            // 
            // 宝贝标题
            // 
            this.宝贝标题.Caption = "宝贝标题 ";
            this.宝贝标题.ColumnEdit = this.LinkEdit;
            this.宝贝标题.FieldName = "宝贝标题 ";
            this.宝贝标题.Name = "宝贝标题";
            this.宝贝标题.Visible = true;
            this.宝贝标题.VisibleIndex = 2;
            this.宝贝标题.Width = 150;
            // 
            // 买家会员名
            // 
            this.买家会员名.Caption = "买家会员名";
            this.买家会员名.FieldName = "买家会员名";
            this.买家会员名.Name = "买家会员名";
            this.买家会员名.Visible = true;
            this.买家会员名.VisibleIndex = 3;
            this.买家会员名.Width = 90;
            // 
            // 买家支付宝账号
            // 
            this.买家支付宝账号.Caption = "买家支付宝账号";
            this.买家支付宝账号.FieldName = "买家支付宝账号";
            this.买家支付宝账号.Name = "买家支付宝账号";
            this.买家支付宝账号.Visible = true;
            this.买家支付宝账号.VisibleIndex = 4;
            this.买家支付宝账号.Width = 120;
            // 
            // 运送方式
            // 
            this.运送方式.Caption = "运送方式";
            this.运送方式.FieldName = "运送方式";
            this.运送方式.Name = "运送方式";
            this.运送方式.Visible = true;
            this.运送方式.VisibleIndex = 9;
            // 
            // 物流公司
            // 
            this.物流公司.Caption = "物流公司";
            this.物流公司.FieldName = "物流公司";
            this.物流公司.Name = "物流公司";
            this.物流公司.Visible = true;
            this.物流公司.VisibleIndex = 10;
            // 
            // 物流单号
            // 
            this.物流单号.Caption = "物流单号 ";
            this.物流单号.ColumnEdit = this.LinkEdit;
            this.物流单号.FieldName = "物流单号 ";
            this.物流单号.Name = "物流单号";
            this.物流单号.Visible = true;
            this.物流单号.VisibleIndex = 11;
            this.物流单号.Width = 120;
            // 
            // 宝贝总数量
            // 
            this.宝贝总数量.Caption = "宝贝总数量";
            this.宝贝总数量.FieldName = "宝贝总数量";
            this.宝贝总数量.Name = "宝贝总数量";
            this.宝贝总数量.Visible = true;
            this.宝贝总数量.VisibleIndex = 12;
            this.宝贝总数量.Width = 90;
            // 
            // 买家实际支付金额
            // 
            this.买家实际支付金额.Caption = "买家实际支付金额";
            this.买家实际支付金额.FieldName = "买家实际支付金额";
            this.买家实际支付金额.Name = "买家实际支付金额";
            this.买家实际支付金额.Visible = true;
            this.买家实际支付金额.VisibleIndex = 13;
            this.买家实际支付金额.Width = 120;
            // 
            // 收货人姓名
            // 
            this.收货人姓名.Caption = "收货人姓名";
            this.收货人姓名.FieldName = "收货人姓名";
            this.收货人姓名.Name = "收货人姓名";
            this.收货人姓名.Visible = true;
            this.收货人姓名.VisibleIndex = 5;
            this.收货人姓名.Width = 90;
            // 
            // 联系电话
            // 
            this.联系电话.Caption = "联系电话 ";
            this.联系电话.FieldName = "联系电话 ";
            this.联系电话.Name = "联系电话";
            this.联系电话.Visible = true;
            this.联系电话.VisibleIndex = 7;
            this.联系电话.Width = 120;
            // 
            // 联系手机
            // 
            this.联系手机.Caption = "联系手机";
            this.联系手机.FieldName = "联系手机";
            this.联系手机.Name = "联系手机";
            this.联系手机.Visible = true;
            this.联系手机.VisibleIndex = 8;
            this.联系手机.Width = 120;
            // 
            // 收货地址
            // 
            this.收货地址.Caption = "收货地址 ";
            this.收货地址.FieldName = "收货地址 ";
            this.收货地址.Name = "收货地址";
            this.收货地址.Visible = true;
            this.收货地址.VisibleIndex = 6;
            this.收货地址.Width = 150;
            // 
            // 订单状态
            // 
            this.订单状态.Caption = "订单状态";
            this.订单状态.FieldName = "订单状态";
            this.订单状态.Name = "订单状态";
            this.订单状态.Visible = true;
            this.订单状态.VisibleIndex = 16;
            // 
            // 买家留言
            // 
            this.买家留言.Caption = "买家留言";
            this.买家留言.FieldName = "买家留言";
            this.买家留言.Name = "买家留言";
            this.买家留言.Visible = true;
            this.买家留言.VisibleIndex = 14;
            // 
            // 订单备注
            // 
            this.订单备注.Caption = "订单备注";
            this.订单备注.FieldName = "订单备注";
            this.订单备注.Name = "订单备注";
            this.订单备注.Visible = true;
            this.订单备注.VisibleIndex = 15;
            // 
            // 订单创建时间
            // 
            this.订单创建时间.Caption = "订单创建时间";
            this.订单创建时间.FieldName = "订单创建时间";
            this.订单创建时间.Name = "订单创建时间";
            this.订单创建时间.Visible = true;
            this.订单创建时间.VisibleIndex = 17;
            this.订单创建时间.Width = 125;
            // 
            // 订单付款时间
            // 
            this.订单付款时间.Caption = "订单付款时间 ";
            this.订单付款时间.FieldName = "订单付款时间 ";
            this.订单付款时间.Name = "订单付款时间";
            this.订单付款时间.Visible = true;
            this.订单付款时间.VisibleIndex = 18;
            this.订单付款时间.Width = 125;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1013, 492);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gc;
            this.layoutControlItem3.CustomizationFormText = "数据表格";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1003, 482);
            this.layoutControlItem3.Text = "数据表格";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // ofd
            // 
            this.ofd.DefaultExt = "bak";
            this.ofd.Filter = "Excel文件(*.csv;*.xls;*.xlsx)|*.csv;*.xls;*.xlsx";
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.Location = new System.Drawing.Point(2, 2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 32);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "导入订单";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCreateSend
            // 
            this.btnCreateSend.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateSend.Image")));
            this.btnCreateSend.Location = new System.Drawing.Point(102, 2);
            this.btnCreateSend.Name = "btnCreateSend";
            this.btnCreateSend.Size = new System.Drawing.Size(100, 32);
            this.btnCreateSend.TabIndex = 1;
            this.btnCreateSend.Text = "快速出库";
            this.btnCreateSend.Click += new System.EventHandler(this.btnCreateSend_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(569, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 23);
            this.btnRefresh.TabIndex = 36;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // SellOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Name = "SellOrder";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBack)).EndInit();
            this.pnlBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tc)).EndInit();
            this.tc.ResumeLayout(false);
            this.tb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMiddle)).EndInit();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lc)).EndInit();
            this.lc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl lc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn 订单编号;
        private DevExpress.XtraGrid.Columns.GridColumn 宝贝标题;
        private DevExpress.XtraGrid.Columns.GridColumn 买家会员名;
        private DevExpress.XtraGrid.Columns.GridColumn 买家支付宝账号;
        private DevExpress.XtraGrid.Columns.GridColumn 运送方式;
        private DevExpress.XtraGrid.Columns.GridColumn 物流公司;
        private DevExpress.XtraGrid.Columns.GridColumn 物流单号;
        private DevExpress.XtraGrid.Columns.GridColumn 宝贝总数量;
        private DevExpress.XtraGrid.Columns.GridColumn 买家实际支付金额;
        private DevExpress.XtraGrid.Columns.GridColumn 收货人姓名;
        private DevExpress.XtraGrid.Columns.GridColumn 联系电话;
        private DevExpress.XtraGrid.Columns.GridColumn 联系手机;
        private DevExpress.XtraGrid.Columns.GridColumn 收货地址;
        private DevExpress.XtraGrid.Columns.GridColumn 订单状态;
        private DevExpress.XtraGrid.Columns.GridColumn 买家留言;
        private DevExpress.XtraGrid.Columns.GridColumn 订单备注;
        private DevExpress.XtraGrid.Columns.GridColumn 订单创建时间;
        private DevExpress.XtraGrid.Columns.GridColumn 订单付款时间;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.OpenFileDialog ofd;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnCreateSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit LinkEdit;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn 出库单号;
    }
}
