/*
 * Defines a tax invoice report that loads its layout from the WinUI.Templates.TTaxInvoice.rpx
 * resource and then stores its three sections and the Detail text boxes in private fields. The
 * constructor runs InitializeReport, which has to load the layout before any lookup, because every
 * field is read from the loaded Sections and Detail.Controls collections. Binding is purely by
 * position: each field takes a fixed index in Detail.Controls, so the field list and the order of
 * controls in the layout must stay in step.
 */
namespace WinUI.Templates
{
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;
	/// <summary>
	/// Summary description for TTaxInvoice.
	/// </summary>
	public class TTaxInvoice : DataDynamics.ActiveReports.ActiveReport
	{
		public TTaxInvoice()
		{
			InitializeReport();
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Every section and control field starts as null and gets its value only when
		/// InitializeReport runs from the constructor.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		/// <summary>
		/// The Detail text boxes are declared in the same order as the Detail.Controls indexes 0 to
		/// 35 that InitializeReport assigns to them.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox TBBankName = null;
		private DataDynamics.ActiveReports.TextBox TBBankAccount = null;
		private DataDynamics.ActiveReports.TextBox TBETD = null;
		private DataDynamics.ActiveReports.TextBox TBCreateTime = null;
		private DataDynamics.ActiveReports.TextBox TBVessel = null;
		private DataDynamics.ActiveReports.TextBox TBPOL = null;
		private DataDynamics.ActiveReports.TextBox TBPOD = null;
		private DataDynamics.ActiveReports.TextBox TBFeeType1 = null;
		private DataDynamics.ActiveReports.TextBox TBAmount1 = null;
		private DataDynamics.ActiveReports.TextBox TBFeeType2 = null;
		private DataDynamics.ActiveReports.TextBox TBFeeType3 = null;
		private DataDynamics.ActiveReports.TextBox TBSumLower = null;
		private DataDynamics.ActiveReports.TextBox TBInvoiceHeader = null;
		private DataDynamics.ActiveReports.TextBox TBDestination = null;
		private DataDynamics.ActiveReports.TextBox TBSumUpper = null;
		private DataDynamics.ActiveReports.TextBox TBBRNO = null;
		private DataDynamics.ActiveReports.TextBox TBTRNO = null;
		private DataDynamics.ActiveReports.TextBox TBIssuedBy = null;
		private DataDynamics.ActiveReports.TextBox TBBusiSeal = null;
		private DataDynamics.ActiveReports.TextBox TBAddress = null;
		private DataDynamics.ActiveReports.TextBox TBCheckedBy = null;
		/// <summary>
		/// TextBox1 to TextBox15 take indexes 21 to 35 in turn.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox TextBox1 = null;
		private DataDynamics.ActiveReports.TextBox TextBox2 = null;
		private DataDynamics.ActiveReports.TextBox TextBox3 = null;
		private DataDynamics.ActiveReports.TextBox TextBox4 = null;
		private DataDynamics.ActiveReports.TextBox TextBox5 = null;
		private DataDynamics.ActiveReports.TextBox TextBox6 = null;
		private DataDynamics.ActiveReports.TextBox TextBox7 = null;
		private DataDynamics.ActiveReports.TextBox TextBox8 = null;
		private DataDynamics.ActiveReports.TextBox TextBox9 = null;
		private DataDynamics.ActiveReports.TextBox TextBox10 = null;
		private DataDynamics.ActiveReports.TextBox TextBox11 = null;
		private DataDynamics.ActiveReports.TextBox TextBox12 = null;
		private DataDynamics.ActiveReports.TextBox TextBox13 = null;
		private DataDynamics.ActiveReports.TextBox TextBox14 = null;
		private DataDynamics.ActiveReports.TextBox TextBox15 = null;
		/// <summary>
		/// PageFooter is taken from the Sections collection by name, in the same way as PageHeader
		/// and Detail.
		/// </summary>
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

		/// <summary>
		/// The method is public, so it can be called again; each call repeats the layout load and
		/// assigns every field again.
		/// </summary>
		public void InitializeReport()
		{
			// This load must stay first, because the Sections and Detail.Controls lookups below
			// read from the layout it loads.
			this.LoadLayout(this.GetType(), "WinUI.Templates.TTaxInvoice.rpx");
			// Each section is looked up by name and cast to its type, so a section of another type
			// stored under that name makes the cast throw InvalidCastException.
			PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// The index order must match the layout. If the layout put a non-TextBox control at
			// index 0, this cast would throw; if it swapped two text boxes, TBBankName would
			// quietly point at the wrong box.
			TBBankName = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[0]));
			TBBankAccount = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[1]));
			TBETD = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[2]));
			TBCreateTime = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[3]));
			TBVessel = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[4]));
			TBPOL = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[5]));
			TBPOD = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[6]));
			TBFeeType1 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[7]));
			TBAmount1 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[8]));
			TBFeeType2 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[9]));
			TBFeeType3 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[10]));
			TBSumLower = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[11]));
			TBInvoiceHeader = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[12]));
			TBDestination = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[13]));
			TBSumUpper = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[14]));
			TBBRNO = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[15]));
			TBTRNO = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[16]));
			TBIssuedBy = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[17]));
			TBBusiSeal = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[18]));
			TBAddress = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[19]));
			TBCheckedBy = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[20]));
			// From here on the generic names map index n to TextBox number n minus 20, so index 21
			// goes to TextBox1 and index 35 to TextBox15.
			TextBox1 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[21]));
			TextBox2 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[22]));
			TextBox3 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[23]));
			TextBox4 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[24]));
			TextBox5 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[25]));
			TextBox6 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[26]));
			TextBox7 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[27]));
			TextBox8 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[28]));
			TextBox9 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[29]));
			TextBox10 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[30]));
			TextBox11 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[31]));
			TextBox12 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[32]));
			TextBox13 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[33]));
			TextBox14 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[34]));
			// Index 35 is the highest one used, so Detail needs at least 36 controls; any control
			// beyond that is left unbound.
			TextBox15 = ((DataDynamics.ActiveReports.TextBox)(Detail.Controls[35]));
		}

		#endregion
	}
}
