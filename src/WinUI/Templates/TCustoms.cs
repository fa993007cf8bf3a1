/*
 * Builds a report whose appearance comes from a layout file rather than code, then hands its parts
 * to typed fields. The constructor calls InitializeReport, which loads the layout first, then
 * looks up the page header, detail and page footer sections by name, and finally pulls the detail
 * controls out one by one by their position. Every field depends on that order: a section lookup
 * done before the layout is loaded would have nothing to find. Each control is bound by its index,
 * so the control order in the layout file and the index order here must always match.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace WinUI.Templates
{
	/// <summary>
	/// Summary description for TCustoms.
	/// </summary>
	public class TCustoms : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Calls InitializeReport, so all sections and detail controls are bound as soon as
		/// construction finishes.
		/// </summary>
		public TCustoms()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
		}
		#region ActiveReports Designer generated code


		/// <summary>
		/// Each field stays null until InitializeReport assigns it, so code that runs earlier must
		/// not use them.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.TextBox TBFeeType1 = null;
		private DataDynamics.ActiveReports.TextBox TextBox31 = null;
		private DataDynamics.ActiveReports.TextBox TextBox32 = null;
		private DataDynamics.ActiveReports.TextBox TextBox33 = null;
		private DataDynamics.ActiveReports.TextBox TextBox35 = null;
		/// <summary>
		/// PLogo is the only picture control among these fields; its Detail index is 5, between two
		/// text boxes.
		/// </summary>
		private DataDynamics.ActiveReports.Picture PLogo = null;
		private DataDynamics.ActiveReports.TextBox TextBox21 = null;
		private DataDynamics.ActiveReports.TextBox TextBox22 = null;
		private DataDynamics.ActiveReports.TextBox TextBox23 = null;
		private DataDynamics.ActiveReports.TextBox TextBox40 = null;
		private DataDynamics.ActiveReports.TextBox TextBox41 = null;
		private DataDynamics.ActiveReports.TextBox TextBox42 = null;
		private DataDynamics.ActiveReports.TextBox TextBox43 = null;
		private DataDynamics.ActiveReports.TextBox TextBox44 = null;
		private DataDynamics.ActiveReports.TextBox TextBox45 = null;
		/// <summary>
		/// Line9 and Line10 are the only line controls, at Detail indices 15 and 19; a TextBox cast
		/// at either position would throw.
		/// </summary>
		private DataDynamics.ActiveReports.Line Line9 = null;
		private DataDynamics.ActiveReports.TextBox TextBox53 = null;
		private DataDynamics.ActiveReports.TextBox TextBox54 = null;
		private DataDynamics.ActiveReports.TextBox TextBox55 = null;
		private DataDynamics.ActiveReports.Line Line10 = null;
		private DataDynamics.ActiveReports.TextBox TextBox56 = null;
		private DataDynamics.ActiveReports.TextBox TextBox57 = null;
		private DataDynamics.ActiveReports.TextBox TextBox59 = null;
		private DataDynamics.ActiveReports.TextBox TextBox60 = null;
		private DataDynamics.ActiveReports.TextBox TextBox61 = null;
		private DataDynamics.ActiveReports.TextBox TextBox63 = null;
		private DataDynamics.ActiveReports.TextBox TextBox64 = null;
		private DataDynamics.ActiveReports.TextBox TextBox65 = null;
		private DataDynamics.ActiveReports.TextBox TextBox66 = null;
		private DataDynamics.ActiveReports.TextBox TextBox67 = null;
		private DataDynamics.ActiveReports.TextBox TextBox68 = null;
		private DataDynamics.ActiveReports.TextBox TextBox69 = null;
		private DataDynamics.ActiveReports.TextBox TextBox70 = null;
		private DataDynamics.ActiveReports.TextBox TextBox71 = null;
		private DataDynamics.ActiveReports.TextBox TextBox72 = null;
		private DataDynamics.ActiveReports.TextBox TextBox73 = null;
		private DataDynamics.ActiveReports.TextBox TextBox74 = null;
		private DataDynamics.ActiveReports.TextBox TextBox76 = null;
		private DataDynamics.ActiveReports.TextBox TextBox77 = null;
		private DataDynamics.ActiveReports.TextBox TextBox78 = null;
		private DataDynamics.ActiveReports.TextBox TextBox79 = null;
		private DataDynamics.ActiveReports.TextBox TextBox80 = null;
		private DataDynamics.ActiveReports.TextBox TextBox81 = null;
		private DataDynamics.ActiveReports.TextBox TextBox82 = null;
		private DataDynamics.ActiveReports.TextBox TextBox83 = null;
		/// <summary>
		/// PageFooter is taken from the sections by name, like the header, but no controls are read
		/// from it here.
		/// </summary>
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

		/// <summary>
		/// Public, so it can be called again after construction; it repeats the layout load and all
		/// of the bindings below.
		/// </summary>
		public void InitializeReport()
		{
			// GetType and the resource name together locate the layout. The name carries the full
			// namespace, so renaming the namespace or the .rpx file means changing this string to
			// match.
			this.LoadLayout(this.GetType(), "WinUI.Templates.TCustoms.rpx");
			// Sections are found by their names in the layout, so renaming a section in the
			// designer must be matched in these three strings.
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// From here on, binding goes by position in Detail.Controls and not by name. The
			// numbers in the field names are not indices: TextBox31 is index 1 and TextBox21 is
			// index 6. Adding, deleting or reordering a control in the layout shifts every later
			// index, so a field would then point at the wrong control, or the cast would throw if
			// the type differs.
			this.TBFeeType1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[0]));
			this.TextBox31 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[1]));
			this.TextBox32 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.TextBox33 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.TextBox35 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.PLogo = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[5]));
			this.TextBox21 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.TextBox22 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.TextBox23 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.TextBox40 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.TextBox41 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
			this.TextBox42 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.TextBox43 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[12]));
			this.TextBox44 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
			this.TextBox45 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[14]));
			// An explicit cast, so if the layout puts a text box here instead of a line, an
			// InvalidCastException is thrown while the report is built.
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[15]));
			this.TextBox53 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
			this.TextBox54 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[17]));
			this.TextBox55 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
			this.Line10 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[19]));
			this.TextBox56 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
			this.TextBox57 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
			// The indices run on without a gap even where the field numbers jump from 57 to 59,
			// which shows the index follows position in the layout and not the name.
			this.TextBox59 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[22]));
			this.TextBox60 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
			this.TextBox61 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[24]));
			this.TextBox63 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[25]));
			this.TextBox64 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[26]));
			this.TextBox65 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[27]));
			this.TextBox66 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[28]));
			this.TextBox67 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[29]));
			this.TextBox68 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[30]));
			this.TextBox69 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[31]));
			this.TextBox70 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[32]));
			this.TextBox71 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[33]));
			this.TextBox72 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[34]));
			this.TextBox73 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[35]));
			this.TextBox74 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[36]));
			this.TextBox76 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[37]));
			this.TextBox77 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[38]));
			this.TextBox78 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[39]));
			this.TextBox79 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[40]));
			this.TextBox80 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[41]));
			this.TextBox81 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[42]));
			this.TextBox82 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[43]));
			// The last index read is 44, so the Detail section must hold at least 45 controls in
			// exactly this order.
			this.TextBox83 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[44]));
		}

		#endregion
	}
}
