/*
 * Shows the "Coagent" table of a caller-supplied DataSet in an editable grid where only the short
 * name, the Chinese and English names and the FSID column are visible. The caller must assign
 * CoagentDataSet first, since that binds the grid and Save reads the same DataSet. Save hands the
 * whole DataSet to WebServicesLayer and sets DialogResult to OK. Failures are reported with the
 * operator ID and then rethrown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace DormeVan.WinMain
{
	/// <summary>
	/// frmCoagentFinanceInfoSeting 的摘要说明。
	/// </summary>
	public class frmCoagentFinanceInfoSeting : DormeVan.WinMain.frmBaseMng
	{
    private DataSet coagentData;
    private Infragistics.Win.UltraWinGrid.UltraGrid UGCoagent;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components=null;

		public frmCoagentFinanceInfoSeting()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 代码
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 2);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 3);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 4);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 5);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 6);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 7);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 8);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 9);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 10);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 11);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 12);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 13);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 14);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 15);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 16);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 17);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 18);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 19);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 20);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 21);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 22);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 23);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 24);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 25);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 26);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 27);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 28);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 29);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 30);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 31);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
      this.UGCoagent = new Infragistics.Win.UltraWinGrid.UltraGrid();
      ((System.ComponentModel.ISupportInitialize)(this.UGCoagent)).BeginInit();
      this.SuspendLayout();
      // 
      // UBSave
      // 
      this.UBSave.Location = new System.Drawing.Point(365, 8);
      this.UBSave.Name = "UBSave";
      this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
      // 
      // UBClose
      // 
      this.UBClose.Location = new System.Drawing.Point(445, 8);
      this.UBClose.Name = "UBClose";
      this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
      // 
      // UGCoagent
      // 
      this.UGCoagent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn2.Hidden = true;
      ultraGridColumn3.Header.Caption = "简称";
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn3.Width = 79;
      ultraGridColumn4.Header.Caption = "中文名称";
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridColumn4.Width = 136;
      ultraGridColumn5.Header.Caption = "英文名称";
      ultraGridColumn5.Header.VisiblePosition = 4;
      ultraGridColumn5.Width = 154;
      ultraGridColumn6.Header.VisiblePosition = 5;
      ultraGridColumn6.Hidden = true;
      ultraGridColumn7.Header.VisiblePosition = 6;
      ultraGridColumn7.Hidden = true;
      ultraGridColumn8.Header.VisiblePosition = 7;
      ultraGridColumn8.Hidden = true;
      ultraGridColumn9.Header.VisiblePosition = 8;
      ultraGridColumn9.Hidden = true;
      ultraGridColumn10.Header.VisiblePosition = 9;
      ultraGridColumn10.Hidden = true;
      ultraGridColumn11.Header.VisiblePosition = 10;
      ultraGridColumn11.Hidden = true;
      ultraGridColumn12.Header.VisiblePosition = 11;
      ultraGridColumn12.Hidden = true;
      ultraGridColumn13.Header.VisiblePosition = 12;
      ultraGridColumn13.Hidden = true;
      ultraGridColumn14.Header.VisiblePosition = 13;
      ultraGridColumn14.Hidden = true;
      ultraGridColumn15.Header.VisiblePosition = 14;
      ultraGridColumn15.Hidden = true;
      ultraGridColumn16.Header.VisiblePosition = 15;
      ultraGridColumn16.Hidden = true;
      ultraGridColumn17.Header.VisiblePosition = 16;
      ultraGridColumn17.Hidden = true;
      ultraGridColumn18.Header.VisiblePosition = 17;
      ultraGridColumn18.Hidden = true;
      ultraGridColumn19.Header.VisiblePosition = 18;
      ultraGridColumn19.Hidden = true;
      ultraGridColumn20.Header.VisiblePosition = 19;
      ultraGridColumn20.Hidden = true;
      ultraGridColumn21.Header.VisiblePosition = 20;
      ultraGridColumn21.Hidden = true;
      ultraGridColumn22.Header.VisiblePosition = 21;
      ultraGridColumn22.Hidden = true;
      ultraGridColumn23.Header.VisiblePosition = 22;
      ultraGridColumn23.Hidden = true;
      ultraGridColumn24.Header.VisiblePosition = 23;
      ultraGridColumn24.Hidden = true;
      ultraGridColumn25.Header.VisiblePosition = 24;
      ultraGridColumn25.Hidden = true;
      ultraGridColumn26.Header.VisiblePosition = 25;
      ultraGridColumn26.Hidden = true;
      ultraGridColumn27.Header.VisiblePosition = 26;
      ultraGridColumn27.Hidden = true;
      ultraGridColumn28.Header.VisiblePosition = 27;
      ultraGridColumn28.Hidden = true;
      ultraGridColumn29.Header.Caption = "财务代码";
      ultraGridColumn29.Header.VisiblePosition = 28;
      ultraGridColumn30.Header.VisiblePosition = 29;
      ultraGridColumn30.Hidden = true;
      ultraGridColumn31.Header.VisiblePosition = 30;
      ultraGridColumn31.Hidden = true;
      ultraGridColumn32.Header.VisiblePosition = 31;
      ultraGridColumn32.Hidden = true;
      ultraGridColumn33.Header.VisiblePosition = 32;
      ultraGridColumn33.Hidden = true;
      ultraGridColumn34.Header.VisiblePosition = 33;
      ultraGridColumn34.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
      this.UGCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.UGCoagent.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.UGCoagent.Location = new System.Drawing.Point(7, 40);
      this.UGCoagent.Name = "UGCoagent";
      this.UGCoagent.Size = new System.Drawing.Size(505, 288);
      this.UGCoagent.TabIndex = 1;
      this.UGCoagent.Text = "UGCoagent";
      // 
      // frmCoagentFinanceInfoSeting
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(519, 336);
      this.Controls.Add(this.UGCoagent);
      this.Name = "frmCoagentFinanceInfoSeting";
      this.Text = "frmCoagentFinanceInfoSeting";
      this.Load += new System.EventHandler(this.frmCoagentFinanceInfoSeting_Load);
      this.Controls.SetChildIndex(this.UGCoagent, 0);
      this.Controls.SetChildIndex(this.UBSave, 0);
      this.Controls.SetChildIndex(this.UBClose, 0);
      ((System.ComponentModel.ISupportInitialize)(this.UGCoagent)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion

    private void frmCoagentFinanceInfoSeting_Load(object sender, System.EventArgs e)
    {
      Helper.InitUltraGridWithEdit(this.UGCoagent, "合作伙伴列表");
    }

    private void UBSave_Click(object sender, System.EventArgs e)
    {
      try
      {
        foreach (DataRow dr in coagentData.Tables["Coagent"].Rows)
        {
          // Deleted rows are skipped because reading a field of a deleted DataRow throws. The
          // first live row with an empty FSID stops the save, and nothing is sent.
          if (dr.RowState != DataRowState.Deleted && Helper.GetDBString(dr["FSID"]) == string.Empty)
          {
            Helper.MsgWarning("请填写所有合作伙伴的财务代码");
            return;
          }
        }
        WebServicesLayer.SaveCoagentData(coagentData);
        this.DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
        throw ex;
      }
    }

    private void UBClose_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    public DataSet CoagentDataSet
    {
      get
      {
        return coagentData;
      }
      set
      {
        try
        {
          coagentData = value;
          // The grid binds to the table's DefaultView, so grid edits change the same rows that
          // Save later sends.
          UGCoagent.DataSource = coagentData.Tables["Coagent"].DefaultView;
          UGCoagent.DataBind();
        }
        catch (Exception e)
        {
          WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + e.ToString());
          throw e;
        }
      }
    }
	}
}
