/*
 * Holds short-valued fields, several of them fixed arrays of two or three elements, plus one bool
 * flag, and a static count that starts at 18.
 */
namespace はがき専科
{
	public class CCSVFormatType
	{
		internal short[] PersonName = new short[3];
		internal short[] ZipCode = new short[2];
		internal short[] Address1 = new short[3];
		internal short[] Address2 = new short[3];
		internal short PersonName_P;
		internal short SenderName;
		internal short Group;
		internal short Address1_P;
		internal short Address2_P;
		internal short Campany;
		internal short Campany_P;
		internal short[] JointName1 = new short[3];
		internal short JointName1_P;
		internal short[] JointName2 = new short[3];
		internal short JointName2_P;
		internal short TEL;
		internal short EMail;
		internal short TRCheckData;
		internal bool FirstLineCutReq;

		/// <summary>
		/// Static, so one value is shared by every instance, and it can be changed.
		/// </summary>
		internal static int TotalDataNo = 18;
	}
}
