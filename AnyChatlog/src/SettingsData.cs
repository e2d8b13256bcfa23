/*
 * Holds every application setting as a plain object, one instance of which Settings keeps and
 * hands to ObjectPersist for writing and reading. Each public property wraps one private field
 * with no checks. The System.Xml.Serialization attributes fix the names the values take in XML:
 * the root element is UserSettings, and most properties map to a camel-case element. With no
 * explicit constructor, the class gets the implicit public parameterless one, which
 * Settings.LoadDefault calls and which XmlSerializer needs to build instances.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using RenvaVanLib;

namespace AnyChatlog {
    /// <summary>
    /// 全局设置信息数据，供XML序列化使用，需要设置XmlRoot特性。
    /// </summary>
    [XmlRoot("UserSettings")]
    public class SettingsData {
        /// <summary>
        /// XmlSerializer handles only public members, so the properties below, not these fields,
        /// decide what is saved.
        /// </summary>
        private string languageCode;
        private bool firstRun;
        private string[] chatlogFolders;
        private int dateRange;
        private DateTime dateStart;
        private DateTime dateEnd;
        private string keywordSearchString;
        private bool keywordMatchAll;
        private int limitValue;
        private string selectedContact;
        private string selectedSession;
        private bool filtersHidden;
        private bool maxState;
        private int windowLeft;
        private int windowTop;
        private int windowWidth;
        private int windowHeight;
        private int col0Width;
        private int col1Width;
        private int col2Width;
        private int col3Width;

        #region Save to XML

        /// <summary>
        /// Renaming this element name, or any other, leaves values saved under the old name unread,
        /// and XmlSerializer then leaves that property at its default.
        /// </summary>
        [XmlElement("languageCode")]
        public string LanguageCode {
            get { return languageCode; }
            set { languageCode = value; }
        }

        [XmlElement("firstRun")]
        public bool FirstRun {
            get { return firstRun; }
            set { firstRun = value; }
        }

        /// <summary>
        /// With XmlElement on an array, each folder becomes its own chatlogFolders element directly
        /// under the root, with no wrapper element; two folders give two sibling elements.
        /// </summary>
        [XmlElement("chatlogFolders")]
        public string[] ChatlogFolders {
            get { return chatlogFolders; }
            set { chatlogFolders = value; }
        }

        /// <summary>
        /// The index of the chosen date preset; FormMain saves it, and the defaults set 0, all time.
        /// </summary>
        [XmlElement("dateRange")]
        public int DateRange {
            get { return dateRange; }
            set { dateRange = value; }
        }

        [XmlElement("dateStart")]
        public DateTime DateStart {
            get { return dateStart; }
            set { dateStart = value; }
        }

        [XmlElement("dateEnd")]
        public DateTime DateEnd {
            get { return dateEnd; }
            set { dateEnd = value; }
        }

        [XmlElement("keywordSearchString")]
        public string KeywordSearchString {
            get { return keywordSearchString; }
            set { keywordSearchString = value; }
        }

        [XmlElement("keywordMatchAll")]
        public bool KeywordMatchAll {
            get { return keywordMatchAll; }
            set { keywordMatchAll = value; }
        }

        [XmlElement("limitValue")]
        public int LimitValue {
            get { return limitValue; }
            set { limitValue = value; }
        }

        /// <summary>
        /// Without an XmlElement attribute, XmlSerializer still writes this property and
        /// SelectedSession, but under their property names, so renaming either property also
        /// changes its saved element name.
        /// </summary>
        public string SelectedContact {
            get { return selectedContact; }
            set { selectedContact = value; }
        }

        public string SelectedSession {
            get { return selectedSession; }
            set { selectedSession = value; }
        }

        [XmlElement("filtersHidden")]
        public bool FiltersHidden {
            get { return filtersHidden; }
            set { filtersHidden = value; }
        }

        [XmlElement("maxState")]
        public bool MaxState {
            get { return maxState; }
            set { maxState = value; }
        }

        /// <summary>
        /// The window position and size, like the column widths below, are plain ints that
        /// LoadDefault leaves at 0.
        /// </summary>
        [XmlElement("windowLeft")]
        public int WindowLeft {
            get { return windowLeft; }
            set { windowLeft = value; }
        }

        [XmlElement("windowTop")]
        public int WindowTop {
            get { return windowTop; }
            set { windowTop = value; }
        }

        [XmlElement("windowWidth")]
        public int WindowWidth {
            get { return windowWidth; }
            set { windowWidth = value; }
        }

        [XmlElement("windowHeight")]
        public int WindowHeight {
            get { return windowHeight; }
            set { windowHeight = value; }
        }

        [XmlElement("col0Width")]
        public int Col0Width {
            get { return col0Width; }
            set { col0Width = value; }
        }

        [XmlElement("col1Width")]
        public int Col1Width {
            get { return col1Width; }
            set { col1Width = value; }
        }

        [XmlElement("col2Width")]
        public int Col2Width {
            get { return col2Width; }
            set { col2Width = value; }
        }

        [XmlElement("col3Width")]
        public int Col3Width {
            get { return col3Width; }
            set { col3Width = value; }
        }

        #endregion
    }
}
