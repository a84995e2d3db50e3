/*
 * Holds one sender record; CSenderData_SQLite stores its fields as columns, and DeleteData with
 * DeleteDate marks a soft delete.
 */
using System;

namespace はがき専科
{
	/// <summary>
	/// 差出人 1 件。宛先からは Label で引く。
	/// </summary>
	public class CSenderData
	{
		public int ID;
		public string Label = "";
		public string Name = "";
		public string ZipCode = "";
		public string Address1 = "";
		public string Address2 = "";
		public string JointName1 = "";
		public string Other = "";
		public bool DeleteData;
		public DateTime DeleteDate;
	}
}
