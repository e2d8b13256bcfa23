using System.Windows.Forms;

namespace RenvaVanLib
{
	/// <summary>
	/// Shows message boxes with titles that can be translated, as Balloon does for balloon tips.
	/// </summary>
	public static class MsgBox
	{
		//default title
		private static string TITLE_ERROR = "Error";
		private static string TITLE_QUERY = "Question";
		private static string TITLE_INFO = "Information";

		/// <summary>
		/// Replaces the titles for every later message box in the process.
		/// </summary>
		public static void Translate(string titleError, string titleQuery, string titleInfo)
		{
			TITLE_ERROR = titleError;
			TITLE_QUERY = titleQuery;
			TITLE_INFO = titleInfo;
		}

		public static void Error(string text)
		{
			MessageBox.Show(text, TITLE_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void Info(string text)
		{
			MessageBox.Show(text, TITLE_INFO, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// text is a composite format string, so literal braces in it must be doubled.
		/// </summary>
		public static void Info(string text, params object[] args)
		{
			Info(string.Format(text, args));
		}

		/// <summary>
		/// Asks a Yes/No question; text is a composite format string. Returns true for Yes.
		/// </summary>
		public static bool Query(string text, params object[] args)
		{
			return MessageBox.Show(string.Format(text, args), TITLE_QUERY, MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) == DialogResult.Yes;
		}
	}
}
