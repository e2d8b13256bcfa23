/*
 * Keeps all settings in one shared SettingsData instance and exposes each value as a static
 * property that reads or writes that instance directly. Load fills the instance from a file
 * through ObjectPersist, LoadDefault builds a new one with starting values, and Save passes it
 * back to ObjectPersist. One of the two loaders must run before any property is used, since until
 * then the instance is null and every accessor throws a NullReferenceException.
 */
using System;
using RenvaVanLib;

namespace AnyChatlog {
    /// <summary>
    /// 设置项数据访问器
    /// </summary>
    static class Settings {
        /// <summary>
        /// Load and LoadDefault replace this whole instance, so nothing set through the properties
        /// before a reload survives it.
        /// </summary>
        private static SettingsData data;

        #region 属性

        public static string LanguageCode {
            get { return data.LanguageCode; }
            set { data.LanguageCode = value; }
        }

        public static bool FirstRun {
            get { return data.FirstRun; }
            set { data.FirstRun = value; }
        }

        /// <summary>
        /// Hands out the stored array itself, so changing its elements in place changes what Save
        /// writes.
        /// </summary>
        public static string[] ChatlogFolders {
            get { return data.ChatlogFolders; }
            set { data.ChatlogFolders = value; }
        }

        public static int DateRange {
            get { return data.DateRange; }
            set { data.DateRange = value; }
        }

        public static DateTime DateStart {
            get { return data.DateStart; }
            set { data.DateStart = value; }
        }

        public static DateTime DateEnd {
            get { return data.DateEnd; }
            set { data.DateEnd = value; }
        }

        public static string KeywordSearchString {
            get { return data.KeywordSearchString; }
            set { data.KeywordSearchString = value; }
        }

        public static bool KeywordMatchAll {
            get { return data.KeywordMatchAll; }
            set { data.KeywordMatchAll = value; }
        }

        public static int LimitValue {
            get { return data.LimitValue; }
            set { data.LimitValue = value; }
        }

        public static string SelectedContact {
            get { return data.SelectedContact; }
            set { data.SelectedContact = value; }
        }

        public static string SelectedSession {
            get { return data.SelectedSession; }
            set { data.SelectedSession = value; }
        }

        public static bool FiltersHidden {
            get { return data.FiltersHidden; }
            set { data.FiltersHidden = value; }
        }

        public static bool MaxState {
            get { return data.MaxState; }
            set { data.MaxState = value; }
        }

        public static int WindowLeft {
            get { return data.WindowLeft; }
            set { data.WindowLeft = value; }
        }

        public static int WindowTop {
            get { return data.WindowTop; }
            set { data.WindowTop = value; }
        }

        public static int WindowWidth {
            get { return data.WindowWidth; }
            set { data.WindowWidth = value; }
        }

        public static int WindowHeight {
            get { return data.WindowHeight; }
            set { data.WindowHeight = value; }
        }

        public static int Col0Width {
            get { return data.Col0Width; }
            set { data.Col0Width = value; }
        }

        public static int Col1Width {
            get { return data.Col1Width; }
            set { data.Col1Width = value; }
        }

        public static int Col2Width {
            get { return data.Col2Width; }
            set { data.Col2Width = value; }
        }

        public static int Col3Width {
            get { return data.Col3Width; }
            set { data.Col3Width = value; }
        }

        #endregion

        #region 保存设置
        /// <summary>
        /// 保存设置到指定的文件
        /// </summary>
        /// <param name="filename">配置文件</param>
        public static void Save(string filename) {
            // The type goes along with the object so ObjectPersist knows what to write, and every
            // change made through the properties since loading is included because it lives in
            // this same instance.
            ObjectPersist.WriteConfig(typeof(SettingsData), data, filename);
        }
        #endregion

        #region 读取设置

        public static void Load(string filename) {
            data = (SettingsData)ObjectPersist.ReadConfig(typeof(SettingsData), filename);

            // A missing folder array is replaced by an empty one, matching LoadDefault, so callers
            // can loop over ChatlogFolders without a null check.
            if (data.ChatlogFolders == null) {
                data.ChatlogFolders = new string[0];
            }
        }

        public static void LoadDefault() {
            // Fields not set below keep their type defaults: DateStart and DateEnd are
            // DateTime.MinValue, the window and column values are 0, and the selected contact and
            // session are null.
            data = new SettingsData();

            data.LanguageCode = "";
            // Program reads this to let MultiLang choose the language and store its code in
            // LanguageCode, then sets it to false after the main form closes and before saving.
            data.FirstRun = true;
            data.ChatlogFolders = new string[0];
            data.DateRange = 0;
            data.KeywordSearchString = "";
            data.KeywordMatchAll = true;
            data.LimitValue = Int32.MaxValue;
        }
        #endregion
    }
}
