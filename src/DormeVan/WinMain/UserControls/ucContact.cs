/*
 * Provides a pop-up contact editor tied to an external agent combo. It starts hidden, toggles
 * visibility when its assigned parent control is clicked, and hides again when focus leaves it.
 * Changing the agent fetches that agent's contacts through WebServicesLayer, binds them to the
 * name combo, clears the detail fields and picks the contact flagged IsDefault. Picking a name
 * copies that row's phone, fax, mobile, email and MSN into the editors and raises
 * UCNameValueChanged. Each value lives in a private field behind a Bindable property: setters push
 * it to the editor, Validating handlers pull the editor text back, and OnValidating commits every
 * data binding of the control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System.Data;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;

namespace DormeVan.WinMain.UserControls
{
	/// <summary>
	/// UCControl must be assigned before the agent or name combo raises value changes, and the host
	/// form must derive from frmBase, because the value-changed handlers cast the agent combo's
	/// FindForm() result to it.
	/// </summary>
	public class ucContact : System.Windows.Forms.UserControl
	{
        public delegate void UCNameValueChangedDelegate();
        /// <summary>
        /// Raised with no arguments at the end of UCName_ValueChanged, after the detail fields have
        /// been refreshed from the chosen row or cleared, so subscribers can read the new values
        /// through the properties.
        /// </summary>
        public event UCNameValueChangedDelegate UCNameValueChanged;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Backing values for the bindable properties; data binding reads these, so text typed into
        /// an editor only reaches them through that editor's Validating handler.
        /// </summary>
        private string picname = "";
        private string phone = "";
        private string email = "";
        private string fax = "";
        private string mobile = "";
        private string msn = "";
        /// <summary>
        /// Last value copied from the agent combo by CoagentValue_Validating; it stays null until
        /// that runs or until the CoagentValue setter is used with UCControl assigned.
        /// </summary>
        private object coagentValue = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPhone;
        public LHHComLib.ComboBoxHz2Py UCName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMsn;
        private System.Windows.Forms.Control parentControl;
        private Infragistics.Win.UltraWinGrid.UltraCombo uCControl;

        public ucContact()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ucContact));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.UTEMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCName = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCName)).BeginInit();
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
            this.panel1.Controls.Add(this.UTEMsn);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.UTEEmail);
            this.panel1.Controls.Add(this.UTEMobile);
            this.panel1.Controls.Add(this.UTEFax);
            this.panel1.Controls.Add(this.UTEPhone);
            this.panel1.Controls.Add(this.UCName);
            this.panel1.Controls.Add(this.ultraLabel27);
            this.panel1.Controls.Add(this.ultraLabel28);
            this.panel1.Controls.Add(this.ultraLabel56);
            this.panel1.Controls.Add(this.ultraLabel57);
            this.panel1.Controls.Add(this.ultraLabel61);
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
            // UTEMsn
            // 
            this.UTEMsn.AccessibleDescription = resources.GetString("UTEMsn.AccessibleDescription");
            this.UTEMsn.AccessibleName = resources.GetString("UTEMsn.AccessibleName");
            this.UTEMsn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEMsn.Anchor")));
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance1.FontData.Name = resources.GetString("resource.Name");
            appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            this.UTEMsn.Appearance = appearance1;
            this.UTEMsn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEMsn.BackgroundImage")));
            this.UTEMsn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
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
            // ultraLabel1
            // 
            this.ultraLabel1.AccessibleDescription = resources.GetString("ultraLabel1.AccessibleDescription");
            this.ultraLabel1.AccessibleName = resources.GetString("ultraLabel1.AccessibleName");
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel1.Anchor")));
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString1");
            appearance2.FontData.Name = resources.GetString("resource.Name1");
            appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString1");
            appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString1");
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance2;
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
            // UTEEmail
            // 
            this.UTEEmail.AccessibleDescription = resources.GetString("UTEEmail.AccessibleDescription");
            this.UTEEmail.AccessibleName = resources.GetString("UTEEmail.AccessibleName");
            this.UTEEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEEmail.Anchor")));
            appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            appearance3.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString2");
            appearance3.FontData.Name = resources.GetString("resource.Name2");
            appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            appearance3.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString2");
            appearance3.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString2");
            this.UTEEmail.Appearance = appearance3;
            this.UTEEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEEmail.BackgroundImage")));
            this.UTEEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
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
            // UTEMobile
            // 
            this.UTEMobile.AccessibleDescription = resources.GetString("UTEMobile.AccessibleDescription");
            this.UTEMobile.AccessibleName = resources.GetString("UTEMobile.AccessibleName");
            this.UTEMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEMobile.Anchor")));
            appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
            appearance4.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString3");
            appearance4.FontData.Name = resources.GetString("resource.Name3");
            appearance4.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
            appearance4.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString3");
            appearance4.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString3");
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.UTEMobile.Appearance = appearance4;
            this.UTEMobile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEMobile.BackgroundImage")));
            this.UTEMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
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
            appearance5.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
            appearance5.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString4");
            appearance5.FontData.Name = resources.GetString("resource.Name4");
            appearance5.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
            appearance5.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString4");
            appearance5.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString4");
            this.UTEFax.Appearance = appearance5;
            this.UTEFax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEFax.BackgroundImage")));
            this.UTEFax.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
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
            // UTEPhone
            // 
            this.UTEPhone.AccessibleDescription = resources.GetString("UTEPhone.AccessibleDescription");
            this.UTEPhone.AccessibleName = resources.GetString("UTEPhone.AccessibleName");
            this.UTEPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UTEPhone.Anchor")));
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
            appearance6.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString5");
            appearance6.FontData.Name = resources.GetString("resource.Name5");
            appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints5")));
            appearance6.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString5");
            appearance6.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString5");
            this.UTEPhone.Appearance = appearance6;
            this.UTEPhone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("UTEPhone.BackgroundImage")));
            this.UTEPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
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
            // UCName
            // 
            this.UCName.AccessibleDescription = resources.GetString("UCName.AccessibleDescription");
            this.UCName.AccessibleName = resources.GetString("UCName.AccessibleName");
            this.UCName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UCName.Anchor")));
            appearance7.FontData.BoldAsString = resources.GetString("resource.BoldAsString6");
            appearance7.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString6");
            appearance7.FontData.Name = resources.GetString("resource.Name6");
            appearance7.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints6")));
            appearance7.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString6");
            appearance7.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString6");
            this.UCName.Appearance = appearance7;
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
            this.UCName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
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
            // ultraLabel27
            // 
            this.ultraLabel27.AccessibleDescription = resources.GetString("ultraLabel27.AccessibleDescription");
            this.ultraLabel27.AccessibleName = resources.GetString("ultraLabel27.AccessibleName");
            this.ultraLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel27.Anchor")));
            appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel27.Appearance = appearance13;
            this.ultraLabel27.AutoSize = ((bool)(resources.GetObject("ultraLabel27.AutoSize")));
            this.ultraLabel27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel27.BackgroundImage")));
            this.ultraLabel27.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel27.Dock")));
            this.ultraLabel27.Enabled = ((bool)(resources.GetObject("ultraLabel27.Enabled")));
            this.ultraLabel27.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel27.Font")));
            this.ultraLabel27.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel27.ImeMode")));
            this.ultraLabel27.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel27.Location")));
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel27.RightToLeft")));
            this.ultraLabel27.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel27.Size")));
            this.ultraLabel27.TabIndex = ((int)(resources.GetObject("ultraLabel27.TabIndex")));
            this.ultraLabel27.Text = resources.GetString("ultraLabel27.Text");
            this.ultraLabel27.Visible = ((bool)(resources.GetObject("ultraLabel27.Visible")));
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.AccessibleDescription = resources.GetString("ultraLabel28.AccessibleDescription");
            this.ultraLabel28.AccessibleName = resources.GetString("ultraLabel28.AccessibleName");
            this.ultraLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel28.Anchor")));
            appearance14.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel28.Appearance = appearance14;
            this.ultraLabel28.AutoSize = ((bool)(resources.GetObject("ultraLabel28.AutoSize")));
            this.ultraLabel28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel28.BackgroundImage")));
            this.ultraLabel28.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel28.Dock")));
            this.ultraLabel28.Enabled = ((bool)(resources.GetObject("ultraLabel28.Enabled")));
            this.ultraLabel28.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel28.Font")));
            this.ultraLabel28.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel28.ImeMode")));
            this.ultraLabel28.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel28.Location")));
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel28.RightToLeft")));
            this.ultraLabel28.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel28.Size")));
            this.ultraLabel28.TabIndex = ((int)(resources.GetObject("ultraLabel28.TabIndex")));
            this.ultraLabel28.Text = resources.GetString("ultraLabel28.Text");
            this.ultraLabel28.Visible = ((bool)(resources.GetObject("ultraLabel28.Visible")));
            // 
            // ultraLabel56
            // 
            this.ultraLabel56.AccessibleDescription = resources.GetString("ultraLabel56.AccessibleDescription");
            this.ultraLabel56.AccessibleName = resources.GetString("ultraLabel56.AccessibleName");
            this.ultraLabel56.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel56.Anchor")));
            appearance15.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel56.Appearance = appearance15;
            this.ultraLabel56.AutoSize = ((bool)(resources.GetObject("ultraLabel56.AutoSize")));
            this.ultraLabel56.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel56.BackgroundImage")));
            this.ultraLabel56.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel56.Dock")));
            this.ultraLabel56.Enabled = ((bool)(resources.GetObject("ultraLabel56.Enabled")));
            this.ultraLabel56.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel56.Font")));
            this.ultraLabel56.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel56.ImeMode")));
            this.ultraLabel56.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel56.Location")));
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel56.RightToLeft")));
            this.ultraLabel56.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel56.Size")));
            this.ultraLabel56.TabIndex = ((int)(resources.GetObject("ultraLabel56.TabIndex")));
            this.ultraLabel56.Text = resources.GetString("ultraLabel56.Text");
            this.ultraLabel56.Visible = ((bool)(resources.GetObject("ultraLabel56.Visible")));
            // 
            // ultraLabel57
            // 
            this.ultraLabel57.AccessibleDescription = resources.GetString("ultraLabel57.AccessibleDescription");
            this.ultraLabel57.AccessibleName = resources.GetString("ultraLabel57.AccessibleName");
            this.ultraLabel57.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel57.Anchor")));
            appearance17.FontData.BoldAsString = resources.GetString("resource.BoldAsString7");
            appearance17.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString7");
            appearance17.FontData.Name = resources.GetString("resource.Name7");
            appearance17.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints7")));
            appearance17.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString7");
            appearance17.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString7");
            appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel57.Appearance = appearance17;
            this.ultraLabel57.AutoSize = ((bool)(resources.GetObject("ultraLabel57.AutoSize")));
            this.ultraLabel57.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel57.BackgroundImage")));
            this.ultraLabel57.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel57.Dock")));
            this.ultraLabel57.Enabled = ((bool)(resources.GetObject("ultraLabel57.Enabled")));
            this.ultraLabel57.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel57.Font")));
            this.ultraLabel57.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel57.ImeMode")));
            this.ultraLabel57.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel57.Location")));
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel57.RightToLeft")));
            this.ultraLabel57.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel57.Size")));
            this.ultraLabel57.TabIndex = ((int)(resources.GetObject("ultraLabel57.TabIndex")));
            this.ultraLabel57.Text = resources.GetString("ultraLabel57.Text");
            this.ultraLabel57.Visible = ((bool)(resources.GetObject("ultraLabel57.Visible")));
            // 
            // ultraLabel61
            // 
            this.ultraLabel61.AccessibleDescription = resources.GetString("ultraLabel61.AccessibleDescription");
            this.ultraLabel61.AccessibleName = resources.GetString("ultraLabel61.AccessibleName");
            this.ultraLabel61.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraLabel61.Anchor")));
            appearance18.TextHAlign = Infragistics.Win.HAlign.Right;
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel61.Appearance = appearance18;
            this.ultraLabel61.AutoSize = ((bool)(resources.GetObject("ultraLabel61.AutoSize")));
            this.ultraLabel61.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraLabel61.BackgroundImage")));
            this.ultraLabel61.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraLabel61.Dock")));
            this.ultraLabel61.Enabled = ((bool)(resources.GetObject("ultraLabel61.Enabled")));
            this.ultraLabel61.Font = ((System.Drawing.Font)(resources.GetObject("ultraLabel61.Font")));
            this.ultraLabel61.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraLabel61.ImeMode")));
            this.ultraLabel61.Location = ((System.Drawing.Point)(resources.GetObject("ultraLabel61.Location")));
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraLabel61.RightToLeft")));
            this.ultraLabel61.Size = ((System.Drawing.Size)(resources.GetObject("ultraLabel61.Size")));
            this.ultraLabel61.TabIndex = ((int)(resources.GetObject("ultraLabel61.TabIndex")));
            this.ultraLabel61.Text = resources.GetString("ultraLabel61.Text");
            this.ultraLabel61.Visible = ((bool)(resources.GetObject("ultraLabel61.Visible")));
            // 
            // ucContact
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
            this.Name = "ucContact";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Load += new System.EventHandler(this.ucContact_Load);
            this.Leave += new System.EventHandler(this.ucContact_Leave);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCName)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		private void ucContact_Load(object sender, System.EventArgs e)
		{
            // Starts hidden, so the control behaves as a pop-up that appears only through a click
            // on ParentControl.
            this.Visible = false;
		}
        public System.Windows.Forms.Control ParentControl
        {
            get { return parentControl; }
            set
            {
                // A null assignment is ignored, leaving any previous control and its Click
                // subscription in place.
                if (value == null)
                {
                    return;
                }
                parentControl = value;
                parentControl.Click += new EventHandler(parentControl_Click);
            }
        }
        public Infragistics.Win.UltraWinGrid.UltraCombo UCControl
        {
            get { return uCControl; }
            set
            {
                if (value == null)
                {
                    return;
                }
                uCControl = value;
                // The agent combo's changes drive the contact reload, and its Validating copies
                // its value into CoagentValue and commits the bindings.
                uCControl.ValueChanged += new EventHandler(uCControl_ValueChanged);
                uCControl.Validating += new CancelEventHandler(CoagentValue_Validating);
            }
        }

        void parentControl_Click(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                // BringToFront runs before showing so the pop-up is drawn above its sibling
                // controls.
                this.BringToFront();
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        private void ucContact_Leave(object sender, EventArgs e)
        {
            // Moving focus to another control, for example by tabbing away, closes the pop-up.
            if (this.Visible)
            {
                this.Visible = false;
            }
        }

        private void uCControl_ValueChanged(object sender, System.EventArgs e)
        {
            // The host form must derive from frmBase. While it is loading, bound values are
            // arriving, so they must not trigger a contact lookup or get cleared; the contact list
            // is dropped so that the next drop-down loads the new agent's contacts.
            if (((frmBase)uCControl.FindForm()).isLoading) {UCName.DataSource = null; return;}
            // Stores the new agent value and commits the bindings before the contact fields are
            // cleared; e is null, which OnValidating never reads.
            CoagentValue_Validating(sender, null);
            // Clearing goes through the setters, so the editors are emptied too, even when no
            // agent row ends up selected.
            this.Email = "";
            this.Fax = "";
            this.Mobile = "";
            this.Phone = "";
            this.PICName = "";
            this.Msn = "";
            if (uCControl.SelectedRow != null)
            {
                string CoagentID = uCControl.Value.ToString();
                DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(CoagentID);
                // The key is CoagentContactID and the shown text is ContactName, matching the
                // ValueMember given to UCName in InitializeComponent.
                this.UCName.Hz2HeadPyDataBind(ds.Tables["CoagentContact"].DefaultView, "CoagentContactID", "ContactName");
                // Rows with a null IsDefault are skipped before Convert.ToBoolean. If several rows
                // are flagged, the last one in table order wins; if none are, PICName stays empty.
                foreach (DataRow dr in ds.Tables["CoagentContact"].Rows)
                {
                    if (dr["IsDefault"] != DBNull.Value)
                    {
                        if (Convert.ToBoolean(dr["IsDefault"]))
                        {
                            this.PICName = Helper.GetDBString(dr["ContactName"]);
                        }
                    }
                }
            }
            // Copies the name combo's text into picname and commits the bindings, so the cleared
            // fields and the default name reach the data source.
            UCName_Validating(sender, null);
        }

		/// <summary>
		/// UC值改变时，清空相关UI数据。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UCName_ValueChanged(object sender, System.EventArgs e)
		{
            // The same loading guard as for the agent combo: values bound during load leave the
            // detail fields alone and raise no event.
            if (((frmBase)uCControl.FindForm()).isLoading) { return; }
            UCName_Validating(sender, null);
            // With no selected row, such as a typed name that is not in the list, the details are
            // emptied but picname keeps the typed text taken by UCName_Validating.
            if (UCName.SelectedRow != null)
            {
                UltraGridRow ugr = UCName.SelectedRow;
                // These cell names must match the columns of the CoagentContact table bound to the
                // combo.
                this.Email = ugr.Cells["ContactEmail"].Text;
                this.Fax = ugr.Cells["ContactFax"].Text;
                this.Mobile = ugr.Cells["ContactMobile"].Text;
                this.Phone = ugr.Cells["ContactPhone"].Text;
                this.Msn = ugr.Cells["ContactMsn"].Text;
            }
            else
            {
                this.Email = "";
                this.Fax = "";
                this.Mobile = "";
                this.Phone = "";
                this.Msn = "";
            }
            if (UCNameValueChanged != null)
            {
                UCNameValueChanged();
            }
        }

        private void UCName_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Loads the list lazily when no agent change has bound it since the record was loaded.
            // With no agent chosen yet, the list is empty.
            if (UCName.DataSource == null)
            {
                // Convert.ToString turns a null agent value into an empty string instead of
                // throwing.
                string CoagentID = Convert.ToString(uCControl.Value);

                DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(CoagentID);

                this.UCName.Hz2HeadPyDataBind(ds.Tables["CoagentContact"].DefaultView, "CoagentContactID", "ContactName");
            }
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Each binding's manager is cast to CurrencyManager, which holds when the bound source
            // is a list such as a DataTable or DataView. EndCurrentEdit then writes the current
            // property values, read through the getters, into the bound row.
            foreach (Binding b in base.DataBindings)
            {
                CurrencyManager m = (CurrencyManager) b.BindingManagerBase;
                m.EndCurrentEdit();
            }
        }
        [Bindable(true)]
        public string PICName
        {
            get { return this.picname; }
            set
            {
                this.picname = value;
                UCName.Text = this.picname.ToString();
            }
        }
        private void UCName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Takes the combo's text rather than its value, so a typed name that is not in the
            // list is kept as the contact name.
            this.picname = UCName.Text;
            this.OnValidating(e);
        }
        [Bindable(true)]
        public string Phone
        {
            get { return this.phone; }
            // Setters only update the field and the editor; nothing is committed to the data
            // source until a Validating handler runs.
            set
            {
                this.phone = value;
                UTEPhone.Text = this.phone;
            }
        }
        private void UTEPhone_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every editor handler follows this pattern: copy the editor text into the backing
            // field, then commit all bindings.
            this.phone = UTEPhone.Text;
            this.OnValidating(e);
        }
        [Bindable(true)]
        public string Email
        {
            get { return this.email; }
            set
            {
                this.email = value;
                UTEEmail.Text = this.email;
            }
        }
        private void UTEEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.email = UTEEmail.Text;
            this.OnValidating(e);
        }
        private void UTEFax_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.fax = UTEFax.Text;
            this.OnValidating(e);
        }
        [Bindable(true)]
        public string Fax
        {
            get { return this.fax; }
            set
            {
                this.fax = value;
                UTEFax.Text = this.fax;
            }
        }
        private void UTEMobile_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.mobile = UTEMobile.Text;
            this.OnValidating(e);
        }
        [Bindable(true)]
        public string Mobile
        {
            get { return this.mobile; }
            set
            {
                this.mobile = value;
                UTEMobile.Text = this.mobile;
            }
        }
        private void UTEMsn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.msn = UTEMsn.Text;
            this.OnValidating(e);
        }
        [Bindable(true)]
        public string Msn
        {
            get { return this.msn; }
            set
            {
                this.msn = value;
                UTEMsn.Text = this.msn;
            }
        }
        private void CoagentValue_Validating(object sender, CancelEventArgs e)
        {
            this.coagentValue = this.uCControl.Value;
            this.OnValidating(e);
        }
        [Bindable(true)]
        public object CoagentValue
        {
            get { return this.coagentValue; }
            set
            {
                // Without UCControl the value is dropped rather than stored, so a binding that
                // fills CoagentValue before UCControl is assigned has no effect.
                if (this.uCControl != null)
                {
                    this.coagentValue = value;
                    this.uCControl.Value = this.coagentValue;
                }
            }
        }
	}
}
