/*
 * Implements a pop-up panel for editing the contact person and contact details of a partner chosen
 * in an external UltraCombo, and exposes each value as a bindable property. The host assigns
 * ParentControl, whose clicks show or hide the panel, and UCControl, whose value changes reload
 * the contact list from WebServicesLayer, select the default contact and fill the address.
 * Choosing a contact in UCName copies that contact's phone, fax, mobile, email and MSN into the
 * editors. Each editor's Validating handler stores its text in a backing field and then calls
 * OnValidating, which pushes the values to the bound data source. The change handlers skip this
 * work while the host frmBase reports isLoading.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using System.Data;

namespace DormeVan.WinMain.UserControls
{
	/// <summary>
	/// ucContactAddress 的摘要说明。
	/// </summary>
	public class ucContactAddress : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel46;
		private Infragistics.Win.Misc.UltraLabel ultraLabel31;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel45;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMobile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFax;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMsn;
		private LHHComLib.ComboBoxHz2Py UCName;
		/// <summary>
		/// Host control whose Click toggles this panel; set through ParentControl.
		/// </summary>
		private System.Windows.Forms.Control parentControl;
		/// <summary>
		/// External partner combo. Both ValueChanged handlers call its FindForm, so it must be
		/// assigned before UCName or the partner value changes.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraCombo uCControl;
		private System.ComponentModel.Container components = null;
		private string picname="";
		private string phone="";
		private string address="";
		private string email="";
		private string fax="";
		private string mobile="";
		private string msn="";
		/// <summary>
		/// Last value read from uCControl, kept so CoagentValue can be data-bound.
		/// </summary>
		private object coagentValue=null;

		public ucContactAddress()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ucContactAddress));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentContactID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FuncDesc", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactName", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactPhone", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactFax", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMobile", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactEmail", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMsn", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 10);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();

			this.panel1 = new System.Windows.Forms.Panel();
			this.UCName = new LHHComLib.ComboBoxHz2Py();
			this.UTEMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFax)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.UCName);
			this.panel1.Controls.Add(this.UTEMsn);
			this.panel1.Controls.Add(this.UTEPhone);
			this.panel1.Controls.Add(this.UTEEmail);
			this.panel1.Controls.Add(this.UTEAddress);
			this.panel1.Controls.Add(this.UTEMobile);
			this.panel1.Controls.Add(this.UTEFax);
			this.panel1.Controls.Add(this.ultraLabel15);
			this.panel1.Controls.Add(this.ultraLabel46);
			this.panel1.Controls.Add(this.ultraLabel31);
			this.panel1.Controls.Add(this.ultraLabel18);
			this.panel1.Controls.Add(this.ultraLabel2);
			this.panel1.Controls.Add(this.ultraLabel45);
			this.panel1.Controls.Add(this.ultraLabel1);
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// UCName
			// 
			this.UCName.AccessibleDescription = resources.GetString("UCName.AccessibleDescription");
			this.UCName.AccessibleName = resources.GetString("UCName.AccessibleName");
			this.UCName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UCName.Anchor")));
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.FontData.Name = resources.GetString("resource.Name");
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			this.UCName.Appearance = appearance1;
			this.UCName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UCName.BackgroundImage")));
			this.UCName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand1.AddButtonCaption = resources.GetString("ultraGridBand1.AddButtonCaption");
			ultraGridBand1.AddButtonToolTipText = resources.GetString("ultraGridBand1.AddButtonToolTipText");
			ultraGridColumn1.Format = resources.GetString("ultraGridColumn1.Format");
			ultraGridColumn1.Header.Caption = resources.GetString("resource.Caption");
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn1.MaskInput = resources.GetString("ultraGridColumn1.MaskInput");
			ultraGridColumn1.NullText = resources.GetString("ultraGridColumn1.NullText");
			ultraGridColumn2.Format = resources.GetString("ultraGridColumn2.Format");
			ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption1");
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.MaskInput = resources.GetString("ultraGridColumn2.MaskInput");
			ultraGridColumn2.NullText = resources.GetString("ultraGridColumn2.NullText");
			ultraGridColumn3.Format = resources.GetString("ultraGridColumn3.Format");
			ultraGridColumn3.Header.Caption = resources.GetString("resource.Caption2");
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.MaskInput = resources.GetString("ultraGridColumn3.MaskInput");
			ultraGridColumn3.NullText = resources.GetString("ultraGridColumn3.NullText");
			ultraGridColumn4.Format = resources.GetString("ultraGridColumn4.Format");
			ultraGridColumn4.Header.Caption = resources.GetString("resource.Caption3");
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.MaskInput = resources.GetString("ultraGridColumn4.MaskInput");
			ultraGridColumn4.NullText = resources.GetString("ultraGridColumn4.NullText");
			ultraGridColumn4.Width = 120;
			ultraGridColumn5.Format = resources.GetString("ultraGridColumn5.Format");
			ultraGridColumn5.Header.Caption = resources.GetString("resource.Caption4");
			ultraGridColumn5.Header.VisiblePosition = 3;
			ultraGridColumn5.MaskInput = resources.GetString("ultraGridColumn5.MaskInput");
			ultraGridColumn5.NullText = resources.GetString("ultraGridColumn5.NullText");
			ultraGridColumn6.Format = resources.GetString("ultraGridColumn6.Format");
			ultraGridColumn6.Header.Caption = resources.GetString("resource.Caption5");
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.MaskInput = resources.GetString("ultraGridColumn6.MaskInput");
			ultraGridColumn6.NullText = resources.GetString("ultraGridColumn6.NullText");
			ultraGridColumn7.Format = resources.GetString("ultraGridColumn7.Format");
			ultraGridColumn7.Header.Caption = resources.GetString("resource.Caption6");
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.MaskInput = resources.GetString("ultraGridColumn7.MaskInput");
			ultraGridColumn7.NullText = resources.GetString("ultraGridColumn7.NullText");
			ultraGridColumn8.Format = resources.GetString("ultraGridColumn8.Format");
			ultraGridColumn8.Header.Caption = resources.GetString("resource.Caption7");
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.MaskInput = resources.GetString("ultraGridColumn8.MaskInput");
			ultraGridColumn8.NullText = resources.GetString("ultraGridColumn8.NullText");
			ultraGridColumn9.Format = resources.GetString("ultraGridColumn9.Format");
			ultraGridColumn9.Header.Caption = resources.GetString("resource.Caption8");
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.MaskInput = resources.GetString("ultraGridColumn9.MaskInput");
			ultraGridColumn9.NullText = resources.GetString("ultraGridColumn9.NullText");
			ultraGridColumn10.Format = resources.GetString("ultraGridColumn10.Format");
			ultraGridColumn10.Header.Caption = resources.GetString("resource.Caption9");
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.MaskInput = resources.GetString("ultraGridColumn10.MaskInput");
			ultraGridColumn10.NullText = resources.GetString("ultraGridColumn10.NullText");
			ultraGridColumn11.Format = resources.GetString("ultraGridColumn11.Format");
			ultraGridColumn11.Header.Caption = resources.GetString("resource.Caption10");
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.MaskInput = resources.GetString("ultraGridColumn11.MaskInput");
			ultraGridColumn11.NullText = resources.GetString("ultraGridColumn11.NullText");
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
															 ultraGridColumn11});
			ultraGridBand1.SummaryFooterCaption = resources.GetString("ultraGridBand1.SummaryFooterCaption");
			this.UCName.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UCName.DisplayMember = "";
			this.UCName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this.UCName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UCName.Dock")));
			this.UCName.Enabled = ((bool)(resources.GetObject("UCName.Enabled")));
			this.UCName.Font = ((System.Drawing.Font)(resources.GetObject("UCName.Font")));
			this.UCName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UCName.ImeMode")));
			this.UCName.Location = ((System.Drawing.Point)(resources.GetObject("UCName.Location")));
			this.UCName.Name = "UCName";
			this.UCName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UCName.RightToLeft")));
			this.UCName.Size = ((System.Drawing.Size)(resources.GetObject("UCName.Size")));
			this.UCName.TabIndex = ((int)(resources.GetObject("UCName.TabIndex")));
			this.UCName.Text = resources.GetString("UCName.Text");
			this.UCName.ValueMember = "CoagentContactID";
			this.UCName.Visible = ((bool)(resources.GetObject("UCName.Visible")));
			this.UCName.Validating += new System.ComponentModel.CancelEventHandler(this.UCName_Validating);
			this.UCName.ValueChanged += new System.EventHandler(this.UCName_ValueChanged);
			this.UCName.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.UCName_BeforeDropDown);
			// 
			// UTEMsn
			// 
			this.UTEMsn.AccessibleDescription = resources.GetString("UTEMsn.AccessibleDescription");
			this.UTEMsn.AccessibleName = resources.GetString("UTEMsn.AccessibleName");
			this.UTEMsn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEMsn.Anchor")));
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
			appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
			appearance2.FontData.Name = resources.GetString("resource.Name1");
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
			appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
			appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
			this.UTEMsn.Appearance = appearance2;
			this.UTEMsn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEMsn.BackgroundImage")));
			this.UTEMsn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this.UTEMsn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEMsn.Dock")));
			this.UTEMsn.Enabled = ((bool)(resources.GetObject("UTEMsn.Enabled")));
			this.UTEMsn.Font = ((System.Drawing.Font)(resources.GetObject("UTEMsn.Font")));
			this.UTEMsn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEMsn.ImeMode")));
			this.UTEMsn.Location = ((System.Drawing.Point)(resources.GetObject("UTEMsn.Location")));
			this.UTEMsn.Name = "UTEMsn";
			this.UTEMsn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEMsn.RightToLeft")));
			this.UTEMsn.Size = ((System.Drawing.Size)(resources.GetObject("UTEMsn.Size")));
			this.UTEMsn.TabIndex = ((int)(resources.GetObject("UTEMsn.TabIndex")));
			this.UTEMsn.TabStop = false;
			this.UTEMsn.Text = resources.GetString("UTEMsn.Text");
			this.UTEMsn.Visible = ((bool)(resources.GetObject("UTEMsn.Visible")));
			this.UTEMsn.Validating += new System.ComponentModel.CancelEventHandler(this.UTEMsn_Validating);
			// 
			// UTEPhone
			// 
			this.UTEPhone.AccessibleDescription = resources.GetString("UTEPhone.AccessibleDescription");
			this.UTEPhone.AccessibleName = resources.GetString("UTEPhone.AccessibleName");
			this.UTEPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEPhone.Anchor")));
			appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
			appearance3.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
			appearance3.FontData.Name = resources.GetString("resource.Name2");
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
			appearance3.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
			appearance3.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
			this.UTEPhone.Appearance = appearance3;
			this.UTEPhone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEPhone.BackgroundImage")));
			this.UTEPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this.UTEPhone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEPhone.Dock")));
			this.UTEPhone.Enabled = ((bool)(resources.GetObject("UTEPhone.Enabled")));
			this.UTEPhone.Font = ((System.Drawing.Font)(resources.GetObject("UTEPhone.Font")));
			this.UTEPhone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEPhone.ImeMode")));
			this.UTEPhone.Location = ((System.Drawing.Point)(resources.GetObject("UTEPhone.Location")));
			this.UTEPhone.Name = "UTEPhone";
			this.UTEPhone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEPhone.RightToLeft")));
			this.UTEPhone.Size = ((System.Drawing.Size)(resources.GetObject("UTEPhone.Size")));
			this.UTEPhone.TabIndex = ((int)(resources.GetObject("UTEPhone.TabIndex")));
			this.UTEPhone.TabStop = false;
			this.UTEPhone.Text = resources.GetString("UTEPhone.Text");
			this.UTEPhone.Visible = ((bool)(resources.GetObject("UTEPhone.Visible")));
			this.UTEPhone.Validating += new System.ComponentModel.CancelEventHandler(this.UTEPhone_Validating);
			// 
			// UTEEmail
			// 
			this.UTEEmail.AccessibleDescription = resources.GetString("UTEEmail.AccessibleDescription");
			this.UTEEmail.AccessibleName = resources.GetString("UTEEmail.AccessibleName");
			this.UTEEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEEmail.Anchor")));
			appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
			appearance4.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
			appearance4.FontData.Name = resources.GetString("resource.Name3");
			appearance4.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
			appearance4.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
			appearance4.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
			this.UTEEmail.Appearance = appearance4;
			this.UTEEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEEmail.BackgroundImage")));
			this.UTEEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this.UTEEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEEmail.Dock")));
			this.UTEEmail.Enabled = ((bool)(resources.GetObject("UTEEmail.Enabled")));
			this.UTEEmail.Font = ((System.Drawing.Font)(resources.GetObject("UTEEmail.Font")));
			this.UTEEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEEmail.ImeMode")));
			this.UTEEmail.Location = ((System.Drawing.Point)(resources.GetObject("UTEEmail.Location")));
			this.UTEEmail.Name = "UTEEmail";
			this.UTEEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEEmail.RightToLeft")));
			this.UTEEmail.Size = ((System.Drawing.Size)(resources.GetObject("UTEEmail.Size")));
			this.UTEEmail.TabIndex = ((int)(resources.GetObject("UTEEmail.TabIndex")));
			this.UTEEmail.TabStop = false;
			this.UTEEmail.Text = resources.GetString("UTEEmail.Text");
			this.UTEEmail.Visible = ((bool)(resources.GetObject("UTEEmail.Visible")));
			this.UTEEmail.Validating += new System.ComponentModel.CancelEventHandler(this.UTEEmail_Validating);
			// 
			// UTEAddress
			// 
			this.UTEAddress.AcceptsReturn = true;
			this.UTEAddress.AccessibleDescription = resources.GetString("UTEAddress.AccessibleDescription");
			this.UTEAddress.AccessibleName = resources.GetString("UTEAddress.AccessibleName");
			this.UTEAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEAddress.Anchor")));
			appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
			appearance5.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString4");
			appearance5.FontData.Name = resources.GetString("resource.Name4");
			appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
			appearance5.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString4");
			appearance5.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
			this.UTEAddress.Appearance = appearance5;
			this.UTEAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEAddress.BackgroundImage")));
			this.UTEAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this.UTEAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEAddress.Dock")));
			this.UTEAddress.Enabled = ((bool)(resources.GetObject("UTEAddress.Enabled")));
			this.UTEAddress.Font = ((System.Drawing.Font)(resources.GetObject("UTEAddress.Font")));
			this.UTEAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEAddress.ImeMode")));
			this.UTEAddress.Location = ((System.Drawing.Point)(resources.GetObject("UTEAddress.Location")));
			this.UTEAddress.Multiline = true;
			this.UTEAddress.Name = "UTEAddress";
			this.UTEAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEAddress.RightToLeft")));
			this.UTEAddress.Size = ((System.Drawing.Size)(resources.GetObject("UTEAddress.Size")));
			this.UTEAddress.TabIndex = ((int)(resources.GetObject("UTEAddress.TabIndex")));
			this.UTEAddress.Text = resources.GetString("UTEAddress.Text");
			this.UTEAddress.Visible = ((bool)(resources.GetObject("UTEAddress.Visible")));
			this.UTEAddress.Validating += new System.ComponentModel.CancelEventHandler(this.UTEAddress_Validating);
			// 
			// UTEMobile
			// 
			this.UTEMobile.AccessibleDescription = resources.GetString("UTEMobile.AccessibleDescription");
			this.UTEMobile.AccessibleName = resources.GetString("UTEMobile.AccessibleName");
			this.UTEMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEMobile.Anchor")));
			appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
			appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString5");
			appearance6.FontData.Name = resources.GetString("resource.Name5");
			appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints5")));
			appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString5");
			appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString5");
			this.UTEMobile.Appearance = appearance6;
			this.UTEMobile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEMobile.BackgroundImage")));
			this.UTEMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this.UTEMobile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEMobile.Dock")));
			this.UTEMobile.Enabled = ((bool)(resources.GetObject("UTEMobile.Enabled")));
			this.UTEMobile.Font = ((System.Drawing.Font)(resources.GetObject("UTEMobile.Font")));
			this.UTEMobile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEMobile.ImeMode")));
			this.UTEMobile.Location = ((System.Drawing.Point)(resources.GetObject("UTEMobile.Location")));
			this.UTEMobile.Name = "UTEMobile";
			this.UTEMobile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEMobile.RightToLeft")));
			this.UTEMobile.Size = ((System.Drawing.Size)(resources.GetObject("UTEMobile.Size")));
			this.UTEMobile.TabIndex = ((int)(resources.GetObject("UTEMobile.TabIndex")));
			this.UTEMobile.TabStop = false;
			this.UTEMobile.Text = resources.GetString("UTEMobile.Text");
			this.UTEMobile.Visible = ((bool)(resources.GetObject("UTEMobile.Visible")));
			this.UTEMobile.Validating += new System.ComponentModel.CancelEventHandler(this.UTEMobile_Validating);
			// 
			// UTEFax
			// 
			this.UTEFax.AccessibleDescription = resources.GetString("UTEFax.AccessibleDescription");
			this.UTEFax.AccessibleName = resources.GetString("UTEFax.AccessibleName");
			this.UTEFax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEFax.Anchor")));
			appearance7.FontData.BoldAsString = resources.GetString("resource.BoldAsString6");
			appearance7.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString6");
			appearance7.FontData.Name = resources.GetString("resource.Name6");
			appearance7.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints6")));
			appearance7.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString6");
			appearance7.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString6");
			this.UTEFax.Appearance = appearance7;
			this.UTEFax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEFax.BackgroundImage")));
			this.UTEFax.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
			this.UTEFax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UTEFax.Dock")));
			this.UTEFax.Enabled = ((bool)(resources.GetObject("UTEFax.Enabled")));
			this.UTEFax.Font = ((System.Drawing.Font)(resources.GetObject("UTEFax.Font")));
			this.UTEFax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UTEFax.ImeMode")));
			this.UTEFax.Location = ((System.Drawing.Point)(resources.GetObject("UTEFax.Location")));
			this.UTEFax.Name = "UTEFax";
			this.UTEFax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UTEFax.RightToLeft")));
			this.UTEFax.Size = ((System.Drawing.Size)(resources.GetObject("UTEFax.Size")));
			this.UTEFax.TabIndex = ((int)(resources.GetObject("UTEFax.TabIndex")));
			this.UTEFax.TabStop = false;
			this.UTEFax.Text = resources.GetString("UTEFax.Text");
			this.UTEFax.Visible = ((bool)(resources.GetObject("UTEFax.Visible")));
			this.UTEFax.Validating += new System.ComponentModel.CancelEventHandler(this.UTEFax_Validating);
			// 
			// ultraLabel15
			// 
			this.ultraLabel15.AccessibleDescription = resources.GetString("ultraLabel15.AccessibleDescription");
			this.ultraLabel15.AccessibleName = resources.GetString("ultraLabel15.AccessibleName");
			this.ultraLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel15.Anchor")));
			appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel15.Appearance = appearance8;
			this.ultraLabel15.AutoSize = ((bool)(resources.GetObject("ultraLabel15.AutoSize")));
			this.ultraLabel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel15.BackgroundImage")));
			this.ultraLabel15.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel15.Dock")));
			this.ultraLabel15.Enabled = ((bool)(resources.GetObject("ultraLabel15.Enabled")));
			this.ultraLabel15.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel15.Font")));
			this.ultraLabel15.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel15.ImeMode")));
			this.ultraLabel15.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel15.Location")));
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel15.RightToLeft")));
			this.ultraLabel15.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel15.Size")));
			this.ultraLabel15.TabIndex = ((int)(resources.GetObject("ultraLabel15.TabIndex")));
			this.ultraLabel15.Text = resources.GetString("ultraLabel15.Text");
			this.ultraLabel15.Visible = ((bool)(resources.GetObject("ultraLabel15.Visible")));
			// 
			// ultraLabel46
			// 
			this.ultraLabel46.AccessibleDescription = resources.GetString("ultraLabel46.AccessibleDescription");
			this.ultraLabel46.AccessibleName = resources.GetString("ultraLabel46.AccessibleName");
			this.ultraLabel46.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel46.Anchor")));
			appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel46.Appearance = appearance9;
			this.ultraLabel46.AutoSize = ((bool)(resources.GetObject("ultraLabel46.AutoSize")));
			this.ultraLabel46.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel46.BackgroundImage")));
			this.ultraLabel46.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel46.Dock")));
			this.ultraLabel46.Enabled = ((bool)(resources.GetObject("ultraLabel46.Enabled")));
			this.ultraLabel46.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel46.Font")));
			this.ultraLabel46.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel46.ImeMode")));
			this.ultraLabel46.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel46.Location")));
			this.ultraLabel46.Name = "ultraLabel46";
			this.ultraLabel46.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel46.RightToLeft")));
			this.ultraLabel46.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel46.Size")));
			this.ultraLabel46.TabIndex = ((int)(resources.GetObject("ultraLabel46.TabIndex")));
			this.ultraLabel46.Text = resources.GetString("ultraLabel46.Text");
			this.ultraLabel46.Visible = ((bool)(resources.GetObject("ultraLabel46.Visible")));
			// 
			// ultraLabel31
			// 
			this.ultraLabel31.AccessibleDescription = resources.GetString("ultraLabel31.AccessibleDescription");
			this.ultraLabel31.AccessibleName = resources.GetString("ultraLabel31.AccessibleName");
			this.ultraLabel31.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel31.Anchor")));
			appearance10.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel31.Appearance = appearance10;
			this.ultraLabel31.AutoSize = ((bool)(resources.GetObject("ultraLabel31.AutoSize")));
			this.ultraLabel31.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel31.BackgroundImage")));
			this.ultraLabel31.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel31.Dock")));
			this.ultraLabel31.Enabled = ((bool)(resources.GetObject("ultraLabel31.Enabled")));
			this.ultraLabel31.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel31.Font")));
			this.ultraLabel31.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel31.ImeMode")));
			this.ultraLabel31.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel31.Location")));
			this.ultraLabel31.Name = "ultraLabel31";
			this.ultraLabel31.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel31.RightToLeft")));
			this.ultraLabel31.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel31.Size")));
			this.ultraLabel31.TabIndex = ((int)(resources.GetObject("ultraLabel31.TabIndex")));
			this.ultraLabel31.Text = resources.GetString("ultraLabel31.Text");
			this.ultraLabel31.Visible = ((bool)(resources.GetObject("ultraLabel31.Visible")));
			// 
			// ultraLabel18
			// 
			this.ultraLabel18.AccessibleDescription = resources.GetString("ultraLabel18.AccessibleDescription");
			this.ultraLabel18.AccessibleName = resources.GetString("ultraLabel18.AccessibleName");
			this.ultraLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel18.Anchor")));
			appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel18.Appearance = appearance11;
			this.ultraLabel18.AutoSize = ((bool)(resources.GetObject("ultraLabel18.AutoSize")));
			this.ultraLabel18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel18.BackgroundImage")));
			this.ultraLabel18.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel18.Dock")));
			this.ultraLabel18.Enabled = ((bool)(resources.GetObject("ultraLabel18.Enabled")));
			this.ultraLabel18.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel18.Font")));
			this.ultraLabel18.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel18.ImeMode")));
			this.ultraLabel18.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel18.Location")));
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel18.RightToLeft")));
			this.ultraLabel18.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel18.Size")));
			this.ultraLabel18.TabIndex = ((int)(resources.GetObject("ultraLabel18.TabIndex")));
			this.ultraLabel18.Text = resources.GetString("ultraLabel18.Text");
			this.ultraLabel18.Visible = ((bool)(resources.GetObject("ultraLabel18.Visible")));
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AccessibleDescription = resources.GetString("ultraLabel2.AccessibleDescription");
			this.ultraLabel2.AccessibleName = resources.GetString("ultraLabel2.AccessibleName");
			this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel2.Anchor")));
			appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance12;
			this.ultraLabel2.AutoSize = ((bool)(resources.GetObject("ultraLabel2.AutoSize")));
			this.ultraLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel2.BackgroundImage")));
			this.ultraLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel2.Dock")));
			this.ultraLabel2.Enabled = ((bool)(resources.GetObject("ultraLabel2.Enabled")));
			this.ultraLabel2.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel2.Font")));
			this.ultraLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel2.ImeMode")));
			this.ultraLabel2.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel2.Location")));
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel2.RightToLeft")));
			this.ultraLabel2.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel2.Size")));
			this.ultraLabel2.TabIndex = ((int)(resources.GetObject("ultraLabel2.TabIndex")));
			this.ultraLabel2.Text = resources.GetString("ultraLabel2.Text");
			this.ultraLabel2.Visible = ((bool)(resources.GetObject("ultraLabel2.Visible")));
			// 
			// ultraLabel45
			// 
			this.ultraLabel45.AccessibleDescription = resources.GetString("ultraLabel45.AccessibleDescription");
			this.ultraLabel45.AccessibleName = resources.GetString("ultraLabel45.AccessibleName");
			this.ultraLabel45.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel45.Anchor")));
			appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel45.Appearance = appearance13;
			this.ultraLabel45.AutoSize = ((bool)(resources.GetObject("ultraLabel45.AutoSize")));
			this.ultraLabel45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel45.BackgroundImage")));
			this.ultraLabel45.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel45.Dock")));
			this.ultraLabel45.Enabled = ((bool)(resources.GetObject("ultraLabel45.Enabled")));
			this.ultraLabel45.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel45.Font")));
			this.ultraLabel45.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel45.ImeMode")));
			this.ultraLabel45.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel45.Location")));
			this.ultraLabel45.Name = "ultraLabel45";
			this.ultraLabel45.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel45.RightToLeft")));
			this.ultraLabel45.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel45.Size")));
			this.ultraLabel45.TabIndex = ((int)(resources.GetObject("ultraLabel45.TabIndex")));
			this.ultraLabel45.Text = resources.GetString("ultraLabel45.Text");
			this.ultraLabel45.Visible = ((bool)(resources.GetObject("ultraLabel45.Visible")));
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AccessibleDescription = resources.GetString("ultraLabel1.AccessibleDescription");
			this.ultraLabel1.AccessibleName = resources.GetString("ultraLabel1.AccessibleName");
			this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
			appearance14.TextHAlign = Infragistics.Win.HAlign.Right;
			appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance14;
			this.ultraLabel1.AutoSize = ((bool)(resources.GetObject("ultraLabel1.AutoSize")));
			this.ultraLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel1.BackgroundImage")));
			this.ultraLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel1.Dock")));
			this.ultraLabel1.Enabled = ((bool)(resources.GetObject("ultraLabel1.Enabled")));
			this.ultraLabel1.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel1.Font")));
			this.ultraLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel1.ImeMode")));
			this.ultraLabel1.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel1.Location")));
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel1.RightToLeft")));
			this.ultraLabel1.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel1.Size")));
			this.ultraLabel1.TabIndex = ((int)(resources.GetObject("ultraLabel1.TabIndex")));
			this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
			this.ultraLabel1.Visible = ((bool)(resources.GetObject("ultraLabel1.Visible")));
			// 
			// ucContactAddress
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panel1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ucContactAddress";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.ucContactAddress_Load);
			this.Leave += new System.EventHandler(this.ucContactAddress_Leave);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFax)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void ucContactAddress_Load(object sender, System.EventArgs e)
		{
			// The panel starts hidden and appears only when ParentControl is clicked.
			this.Visible = false;
		}

		public System.Windows.Forms.Control ParentControl
		{
			get
			{
				return parentControl;
			}
			set
			{
				// A null value is ignored and the previous control stays in place.
				if(value!=null)
				{
					parentControl=value;
					parentControl.Click +=new EventHandler(parentControl_Click);
				}
			}
		}

		public Infragistics.Win.UltraWinGrid.UltraCombo UCControl
		{
			get
			{
				return uCControl;
			}
			set
			{
				// A null value is ignored. Otherwise ValueChanged reloads the contacts and
				// Validating copies the value into coagentValue.
				if(value!=null)
				{
					uCControl=value;
					uCControl.ValueChanged +=new EventHandler(uCControl_ValueChanged);
					uCControl.Validating +=new CancelEventHandler(CoagentValue_Validating);
				}
			}
		}

		private void parentControl_Click(object sender, System.EventArgs e)
		{
			if(!this.Visible)
			{
				// BringToFront keeps the pop-up drawn over sibling controls that overlap it.
				this.BringToFront();
				this.Visible=true;
			}
			else
				this.Visible=false;
		}

		private void ucContactAddress_Leave(object sender, System.EventArgs e)
		{
			// Losing focus closes the panel, much as a drop-down list closes.
			if(this.Visible)
				this.Visible=false;
		}

		private void UCName_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Contacts are loaded on the first drop-down, and on the first after a record is
			// loaded; after that, a partner change rebinds them in uCControl_ValueChanged. With no
			// partner chosen yet, the list is empty.
			if(this.UCName.DataSource==null)
			{
				// Convert.ToString turns a null Value into an empty id instead of throwing.
				string id=Convert.ToString(this.UCControl.Value);
				DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(id);
				UCName.Hz2HeadPyDataBind(ds.Tables["CoagentContact"].DefaultView,"CoagentContactID","ContactName");
			}
		}

		private void uCControl_ValueChanged(object sender, System.EventArgs e)
		{
			// While a record loads, the only step is clearing the list, so the next drop-down
			// fetches contacts for the loaded partner.
			if (!((frmBase)this.uCControl.FindForm()).isLoading )
			{
				// The null args are passed through to OnValidating, which never reads its
				// argument.
				CoagentValue_Validating(sender,null);
				// Clearing first means a partner with no default contact ends up with an empty
				// contact name.
				this.PICName="";
				this.Address="";
			
				if(this.UCControl.SelectedRow!=null)
				{
					this.Address = UCControl.ActiveRow.Cells["CoagentAddressEN"].Value.ToString();

					string id=this.UCControl.Value.ToString();
					DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(id);

					this.UCName.Hz2HeadPyDataBind(ds.Tables["CoagentContact"].DefaultView,"CoagentContactID","ContactName");
				
					// If several rows are default, the last one wins, and rows with a null
					// IsDefault are skipped. For example, with rows A(default), B(null) and
					// C(default), PICName becomes C's name.
					foreach(DataRow dr in ds.Tables["CoagentContact"].Rows)
					{
						if(dr["IsDefault"] != System.DBNull.Value) 
							if(Convert.ToBoolean(dr["IsDefault"]))
								this.PICName = Helper.GetDBString(dr["ContactName"]);
					}
				}

				// Commits the new PICName, Address and partner value to the bound record.
				this.OnValidating(null);				
			}
			else
				this.UCName.DataSource=null;
		}

		private void UCName_ValueChanged(object sender, System.EventArgs e)
		{
			
			if (!((frmBase)this.uCControl.FindForm()).isLoading )
			{
				// Stores the typed name before the details are replaced.
				UCName_Validating(sender,null);

				if(this.UCName.SelectedRow!=null)
				{
					UltraGridRow row = this.UCName.SelectedRow;
					this.Email = row.Cells["ContactEmail"].Text;
					this.Fax = row.Cells["ContactFax"].Text;
					this.Mobile = row.Cells["ContactMobile"].Text;
					this.Phone = row.Cells["ContactPhone"].Text;
					this.Msn = row.Cells["ContactMsn"].Text;
				}
				else
				{
					// Text that matches no row, such as a typed name, clears every detail field.
					this.Email = "";
					this.Fax = "";
					this.Mobile = "";
					this.Phone = "";
					this.Msn = "";
				}
			}
		}


		/// <summary>
		/// Ends the current edit on each binding of this control, so the values just stored in the
		/// fields reach the data source. The base method is not called.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			foreach( Binding b in this.DataBindings )
			{
				System.Windows.Forms.CurrencyManager cm = (System.Windows.Forms.CurrencyManager)b.BindingManagerBase;
				cm.EndCurrentEdit();
			}
		}

		#region 属性

		/// <summary>
		/// The setter writes both the field and UCName.Text. Values go the other way only in
		/// UCName_Validating.
		/// </summary>
		[Bindable(true)] 
		public string PICName
		{
			get
			{
				return picname;
			}
			set
			{
				picname=value;
				this.UCName.Text = picname.ToString();

			}
		}

		private void UCName_Validating(object sender, CancelEventArgs e)
		{
			picname=this.UCName.Text;
			this.OnValidating(e);
		}

		[Bindable(true)] 
		public string Phone
		{
			get
			{
				return phone;
			}
			set
			{
				phone=value;
				this.UTEPhone.Text=phone;

			}
		}

		/// <summary>
		/// Every editor follows the same pattern. Leaving the editor copies its text to the field
		/// and then commits the bindings.
		/// </summary>
		private void UTEPhone_Validating(object sender, CancelEventArgs e)
		{
			phone=this.UTEPhone.Text;
			this.OnValidating(e);
		}

		private void UTEAddress_Validating(object sender, CancelEventArgs e)
		{
			address=this.UTEAddress.Text;
			this.OnValidating(e);
		}

		[Bindable(true)] 
		public string Address
		{
			get
			{
				return address;
			}
			set
			{
				address=value;
				this.UTEAddress.Text=address;

			}
		}

		[Bindable(true)] 
		public string Email
		{
			get
			{
				return email;
			}
			set
			{
				email=value;
				this.UTEEmail.Text=email;

			}
		}

		private void UTEEmail_Validating(object sender, CancelEventArgs e)
		{
			email=this.UTEEmail.Text;
			this.OnValidating(e);
		}

		private void UTEFax_Validating(object sender, CancelEventArgs e)
		{
			fax=this.UTEFax.Text;
			this.OnValidating(e);
		}

		[Bindable(true)] 
		public string Fax
		{
			get
			{
				return fax;
			}
			set
			{
				fax=value;
				this.UTEFax.Text=fax;

			}
		}

		private void UTEMobile_Validating(object sender, CancelEventArgs e)
		{
			mobile=this.UTEMobile.Text;
			this.OnValidating(e);
		}

		[Bindable(true)] 
		public string Mobile
		{
			get
			{
				return mobile;
			}
			set
			{
				mobile=value;
				this.UTEMobile.Text=mobile;

			}
		}

		private void UTEMsn_Validating(object sender, CancelEventArgs e)
		{
			msn=this.UTEMsn.Text;
			this.OnValidating(e);
		}

		[Bindable(true)] 
		public string Msn
		{
			get
			{
				return msn;
			}
			set
			{
				msn=value;
				this.UTEMsn.Text=msn;

			}
		}
		
		private void CoagentValue_Validating(object sender, CancelEventArgs e)
		{
			coagentValue=uCControl.Value;
			this.OnValidating(e);
		}

		/// <summary>
		/// Bindable partner value mirrored to and from uCControl.
		/// </summary>
		[Bindable(true)] 
		public object CoagentValue
		{
			get
			{
				return coagentValue;
			}
			set
			{
				// Before UCControl is assigned, a set is silently dropped and coagentValue keeps
				// its old value.
				if(uCControl!=null)
				{
					coagentValue=value;
					uCControl.Value=coagentValue;
				}
				
			}
		}		
	

		#endregion
		
	}
}
