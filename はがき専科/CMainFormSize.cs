/*
 * Holds the main window's size, splitter position and list column widths as plain public fields,
 * so they can be written to and read from SetupData.xml.
 */
using System.Drawing;

namespace はがき専科
{
	/// <summary>
	/// メイン画面と一覧の列の大きさ（SetupData.xml に保存する）。0 は「保存されていない」。
	/// </summary>
	public class CMainFormSize
	{
		public Size FormSize;
		/// <summary>
		/// Like every field here, 0 means nothing is stored, so the caller keeps its own default.
		/// </summary>
		public int SplitterDistance;
		public int NumberWith;
		public int PrintReqWith;
		public int NameWith;
		public int GroupWith;
		public int SenderNameWith;
		public int ZipCodeWith;
		public int Address1With;
		public int Address2With;
		public int CompanyWith;
		public int JointName1With;
		public int JointName2With;
	}
}
