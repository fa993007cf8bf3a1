/*
 * Defines a report whose layout comes from an embedded .rpx resource rather than from code, and
 * exposes that layout's page sections and detail controls as typed fields. Construction loads the
 * layout and then looks up each section by name and each detail control by its position in the
 * Detail section's control collection. The fields are all null until that binding runs, so other
 * code can only use them after the constructor has finished. The field bindings hold only while
 * the resource keeps the same control order and types.
 */
namespace WinUI.Templates
{
	/// <summary>
	/// Inherits from ActiveReport, so rendering and data binding come from the library, and this
	/// class only adds the typed handles to the loaded layout.
	/// </summary>
	public class TDispatch : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Every field starts as null and gets its value only from InitializeReport, so reading one
		/// before that method has run gives null.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader=null;
		private DataDynamics.ActiveReports.Detail Detail=null;
		private DataDynamics.ActiveReports.Label Label1=null;
		private DataDynamics.ActiveReports.Picture PLogo=null;
		private DataDynamics.ActiveReports.TextBox TextBox21=null;
		private DataDynamics.ActiveReports.TextBox TextBox22=null;
		private DataDynamics.ActiveReports.TextBox TextBox42=null;
		private DataDynamics.ActiveReports.TextBox TextBox23=null;
		private DataDynamics.ActiveReports.TextBox TextBox43=null;
		private DataDynamics.ActiveReports.TextBox TextBox40=null;
		private DataDynamics.ActiveReports.TextBox TextBox44=null;
		private DataDynamics.ActiveReports.TextBox TextBox41=null;
		private DataDynamics.ActiveReports.Line Line9=null;
		/// <summary>
		/// These three text boxes are bound in the same positional way as the numbered ones, at
		/// indices 11 to 13 of the Detail controls.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox TBCoagentName=null;
		private DataDynamics.ActiveReports.TextBox TBDebitNo=null;
		private DataDynamics.ActiveReports.TextBox TBDate=null;
		private DataDynamics.ActiveReports.Label Label2=null;
		private DataDynamics.ActiveReports.Label Label3=null;
		private DataDynamics.ActiveReports.TextBox TextBox12=null;
		private DataDynamics.ActiveReports.Label Label6=null;
		private DataDynamics.ActiveReports.Label Label7=null;
		private DataDynamics.ActiveReports.Label Label8=null;
		private DataDynamics.ActiveReports.Label Label9=null;
		private DataDynamics.ActiveReports.TextBox TextBox13=null;
		private DataDynamics.ActiveReports.Label Label10=null;
		private DataDynamics.ActiveReports.TextBox TextBox14=null;
		private DataDynamics.ActiveReports.Label Label11=null;
		private DataDynamics.ActiveReports.TextBox TextBox15=null;
		private DataDynamics.ActiveReports.Label Label12=null;
		private DataDynamics.ActiveReports.Label Label19=null;
		private DataDynamics.ActiveReports.TextBox TextBox18=null;
		private DataDynamics.ActiveReports.TextBox TextBox19=null;
		private DataDynamics.ActiveReports.Label Label20=null;
		private DataDynamics.ActiveReports.Label Label21=null;
		private DataDynamics.ActiveReports.Label Label23=null;
		private DataDynamics.ActiveReports.TextBox TextBox20=null;
		private DataDynamics.ActiveReports.Label Label24=null;
		private DataDynamics.ActiveReports.TextBox TextBox45=null;
		private DataDynamics.ActiveReports.TextBox TextBox46=null;
		private DataDynamics.ActiveReports.TextBox TextBox47=null;
		private DataDynamics.ActiveReports.Label Label25=null;
		private DataDynamics.ActiveReports.TextBox TextBox24=null;
		private DataDynamics.ActiveReports.Label Label26=null;
		private DataDynamics.ActiveReports.TextBox TextBox25=null;
		private DataDynamics.ActiveReports.Label Label27=null;
		private DataDynamics.ActiveReports.TextBox TextBox26=null;
		private DataDynamics.ActiveReports.Label Label28=null;
		private DataDynamics.ActiveReports.TextBox TextBox27=null;
		private DataDynamics.ActiveReports.Label Label29=null;
		private DataDynamics.ActiveReports.TextBox TextBox28=null;
		private DataDynamics.ActiveReports.Label Label30=null;
		private DataDynamics.ActiveReports.TextBox TextBox29=null;
		private DataDynamics.ActiveReports.Label Label31=null;
		private DataDynamics.ActiveReports.TextBox TextBox30=null;
		private DataDynamics.ActiveReports.Label Label32=null;
		private DataDynamics.ActiveReports.TextBox TextBox31=null;
		private DataDynamics.ActiveReports.Label Label33=null;
		private DataDynamics.ActiveReports.TextBox TextBox32=null;
		private DataDynamics.ActiveReports.Label Label34=null;
		private DataDynamics.ActiveReports.TextBox TextBox33=null;
		private DataDynamics.ActiveReports.Label Label35=null;
		private DataDynamics.ActiveReports.TextBox TextBox34=null;
		private DataDynamics.ActiveReports.Label Label36=null;
		private DataDynamics.ActiveReports.TextBox TextBox35=null;
		private DataDynamics.ActiveReports.Label Label37=null;
		private DataDynamics.ActiveReports.TextBox TextBox36=null;
		private DataDynamics.ActiveReports.Label Label38=null;
		private DataDynamics.ActiveReports.TextBox TextBox37=null;
		/// <summary>
		/// Although declared last, this section is bound third in InitializeReport, right after the
		/// header and detail. No controls are read from the header or footer sections.
		/// </summary>
		private DataDynamics.ActiveReports.PageFooter PageFooter=null;
	
		/// <summary>
		/// The constructor does nothing except bind the layout, so a new instance is ready to have
		/// its controls filled in as soon as it is created.
		/// </summary>
		public TDispatch()
		{
			InitializeReport();
		}

		/// <summary>
		/// Loads the layout, then binds every typed field to a control in it. Nothing else is
		/// created here.
		/// </summary>
		public void InitializeReport()
		{
			// The layout has to load first, because the section and control lookups below read
			// from the collections it fills. The resource name must match the embedded resource
			// exactly, including namespace and extension, or there is no layout to read.
			this.LoadLayout(this.GetType(), "WinUI.Templates.TDispatch.rpx");
			// Sections are found by name, so their order in the file does not matter. If the
			// stored section has a different type, the cast throws InvalidCastException.
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Controls are found by position in Detail.Controls, not by name, so the index order
			// here must match the control order in the .rpx file. Moving, adding or deleting a
			// control in the designer shifts every later index. Then a cast fails with
			// InvalidCastException, or, if the types still match, a field is silently tied to the
			// wrong control.
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.PLogo = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[1]));
			this.TextBox21 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.TextBox22 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.TextBox42 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.TextBox23 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.TextBox43 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.TextBox40 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.TextBox44 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.TextBox41 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			// Index 10 is the only Line in the section. Any change that puts a text box or label
			// at this position makes this cast fail.
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[10]));
			// The named text boxes sit between the numbered ones, so editing them in the layout
			// shifts the indices of every binding after them.
			this.TBCoagentName = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.TBDebitNo = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[12]));
			this.TBDate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
			this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.TextBox12 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
			this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
			this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
			this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
			this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
			this.TextBox13 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
			this.Label10 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
			this.TextBox14 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
			this.Label11 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
			this.TextBox15 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[25]));
			this.Label12 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
			this.Label19 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
			this.TextBox18 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[28]));
			this.TextBox19 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[29]));
			this.Label20 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
			this.Label21 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
			this.Label23 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
			this.TextBox20 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[33]));
			this.Label24 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
			// Indices 35 to 37 hold three text boxes in a row with no labels between them. From
			// here on the layout alternates between a label and a text box.
			this.TextBox45 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[35]));
			this.TextBox46 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[36]));
			this.TextBox47 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[37]));
			this.Label25 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
			this.TextBox24 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[39]));
			this.Label26 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[40]));
			this.TextBox25 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[41]));
			this.Label27 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[42]));
			this.TextBox26 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[43]));
			this.Label28 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[44]));
			this.TextBox27 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[45]));
			this.Label29 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[46]));
			this.TextBox28 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[47]));
			this.Label30 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[48]));
			this.TextBox29 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[49]));
			this.Label31 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[50]));
			this.TextBox30 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[51]));
			this.Label32 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[52]));
			this.TextBox31 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[53]));
			this.Label33 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[54]));
			this.TextBox32 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[55]));
			this.Label34 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[56]));
			this.TextBox33 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[57]));
			this.Label35 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[58]));
			this.TextBox34 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[59]));
			this.Label36 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[60]));
			this.TextBox35 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[61]));
			this.Label37 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[62]));
			this.TextBox36 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[63]));
			this.Label38 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[64]));
			// Index 65 is the last control bound, so the Detail section must hold at least 66
			// controls. Any controls placed after it in the layout can still be reached through
			// Detail.Controls but get no typed field.
			this.TextBox37 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[65]));
		}
	}
}
