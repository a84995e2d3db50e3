/*
 * Holds the list of saved back-side names in one static list that every form shares, together with
 * a soft-delete flag and date for each name. Callers read filtered copies of the list, look names
 * up by exact match, add or revive entries, and remove an entry together with its .BKD file in
 * DATA. Marking an entry deleted only sets its fields; DeleteData is what removes both the entry
 * and the file.
 */
using DllSQLite;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace はがき専科
{
    public class CBackSideData
    {
        /// <summary>
        /// Static, so every caller and form sees the same list.
        /// </summary>
        static private List<CBackSideData> BackSideNameList = new List<CBackSideData>();

        public string FileName;
        public bool Delete;
        public System.DateTime DeleteDate;
        public CBackSideData() { }
        public CBackSideData(string _FileName)
        {
            FileName = _FileName;
            Delete = false;
            DeleteDate = System.DateTime.Today;
        }
        public CBackSideData(string _FileName, bool _Delete, System.DateTime _DeleteDate)
        {
            FileName = _FileName;
            Delete = _Delete;
            DeleteDate = _DeleteDate;
        }

        // リスト設定
        public static void SetList(List<CBackSideData> NameList)
        {
            // The list passed in becomes the shared list itself, not a copy, and later changes
            // made through either reference affect both.
            BackSideNameList = NameList;
        }
        // リスト取得
        public static List<CBackSideData> GetList()
        {
            // Returns the shared list itself, including deleted entries.
            return BackSideNameList;
        }
        // リスト取得　（表示用データのみを取得）
        public static List<CBackSideData> ReadData()
        {
            // The returned list is new, but its entries are the shared objects, so changing one
            // changes the stored data.
            List<CBackSideData> BackSideList = new List<CBackSideData>();
            foreach (CBackSideData BackSideData in BackSideNameList)
            {
                if (!BackSideData.Delete)
                {
                    BackSideList.Add(BackSideData);
                }
            }
            return BackSideList;
        }
        // リスト取得　（削除データのみを取得）
        public static List<CBackSideData> ReadDeleteData()
        {
            List<CBackSideData> BackSideList = new List<CBackSideData>();
            foreach (CBackSideData BackSideData in BackSideNameList)
            {
                if (BackSideData.Delete)
                {
                    BackSideList.Add(BackSideData);
                }
            }
            return BackSideList;
        }
        // リスト取得　（削除日経過したもののみを取得）
        public static List<CBackSideData> ReadDeleteOverTime(System.DateTime Date)
        {
            List<CBackSideData> BackSideList = new List<CBackSideData>();
            foreach (CBackSideData BackSideData in BackSideNameList)
            {
                // The date test is inclusive: an entry with DeleteDate on the 10th is returned
                // when Date is the 10th.
                if (BackSideData.Delete && BackSideData.DeleteDate <= Date)
                {
                    BackSideList.Add(BackSideData);
                }
            }
            return BackSideList;
        }

        /// <summary>
        /// Returns the first exact, case-sensitive match whether or not it is marked deleted, or
        /// null when there is none.
        /// </summary>
        public static CBackSideData GetData(string Name)
        {
            foreach (CBackSideData BackSideData in BackSideNameList)
            {
                if (BackSideData.FileName == Name)
                {
                    return BackSideData;
                }
            }
            return null;
        }
        public static void AddData(string Name)
        {
            // Duplicates are not checked here; callers check with GetData first.
            BackSideNameList.Add(new CBackSideData(Name));
        }
        public static void RevivalData(string Name)
        {
            foreach (CBackSideData BackSideData in BackSideNameList)
            {
                if (BackSideData.FileName == Name)
                {
                    // Clears the flag on every entry with that name and leaves DeleteDate as it
                    // was.
                    BackSideData.Delete = false;
                }
            }
        }
        public static void DeleteData(string Name)
        {
            // An unknown name does nothing, and neither the list nor any file is touched.
            CBackSideData Data = GetData(Name);
            if (Data != null)
            {
                BackSideNameList.Remove(Data);

                try
                {
                    File.Delete(CMainForm.DataSaveDir + @"\DATA\" + Name + ".BKD");
                }
                catch { }
            }
        }
    }
}
