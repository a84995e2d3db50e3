namespace DllPicture
{
	/// <summary>
	/// CMultiPicture を載せるフォームが受ける知らせ
	/// </summary>
	public interface IMultiPicture
	{
		/// <summary>
		/// 表示（選択中の部品）が変わった
		/// </summary>
		void ReviewReq();
		void FullScreenOffReq();
		void SaveMultiPicture();
		/// <summary>
		/// テキスト追加モードが変わった
		/// </summary>
		void ReviewMenuReq();
	}
}
