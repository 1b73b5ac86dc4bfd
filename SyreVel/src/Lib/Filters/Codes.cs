/*
 * Turns a dictionary of code keys and names into a list of Codes entries, and binds list data to a
 * ComboBox, ListBox or CheckedListBox through a fresh BindingSource. GetColumnList produces
 * entries whose CodeKey and CodeValue properties can serve as the value and display member names
 * passed to BindList.
 */
namespace SyreVel.Lib.Filters
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    internal class Codes
    {
        private string _codeKey = "";
        private string _codeValue = "";

        // 汎用コードカラム
        private string _codeColumn = "";
        /// <summary>
        /// Shared by all callers. Each GetColumnList call replaces it with a new list rather than
        /// clearing it, so a list returned earlier keeps its contents.
        /// </summary>
        private static List<Codes> _codeList = new List<Codes>();

        #region Property

        /// <summary>
        /// 汎用コード
        /// </summary>
        public string CodeKey
        {
            get { return _codeKey; }
            set { _codeKey = value; }
        }

        /// <summary>
        /// 汎用コードの名称
        /// </summary>
        public string CodeValue
        {
            get { return _codeValue; }
            set { _codeValue = value; }
        }

        /// <summary>
        /// 汎用コードを保持するカラムの名称
        /// </summary>
        public string CodeColumn
        {
            get { return _codeColumn; }
            set { _codeColumn = value; }
        }

        #endregion Property

        /// <summary>
        /// 汎用コードリスト
        /// </summary>
        /// <param name="control">リストボックス</param>
        /// <param name="dataList">コードリスト</param>
        /// <param name="valueMemberName">データ</param>
        /// <param name="displayMemberName">コード</param>
        public static void BindList(Control control, object dataList, string valueMemberName, string displayMemberName)
        {
            // A new BindingSource is made per call, so each bound control gets its own current
            // position over the data.
            BindingSource bindSource = new BindingSource();

            bindSource.DataSource = dataList;

            // Types are compared exactly, so any other control, including one derived from these
            // three classes, matches no branch and is left unbound without an exception.
            if (control.GetType() == typeof(ComboBox))
            {
                (control as ComboBox).DataSource = bindSource;
                (control as ComboBox).ValueMember = valueMemberName;
                (control as ComboBox).DisplayMember = displayMemberName;
            }
            else if (control.GetType() == typeof(ListBox))
            {
                (control as ListBox).DataSource = bindSource;
                (control as ListBox).ValueMember = valueMemberName;
                (control as ListBox).DisplayMember = displayMemberName;
            }
            else if (control.GetType() == typeof(CheckedListBox))
            {
                (control as CheckedListBox).DataSource = bindSource;
                (control as CheckedListBox).ValueMember = valueMemberName;
                (control as CheckedListBox).DisplayMember = displayMemberName;
            }
        }

        /// <summary>
        /// 汎用コードリスト作成
        /// </summary>
        /// <param name="columnList">汎用コードリスト作成用項目リスト</param>
        /// <returns>汎用コードリスト作成用項目リスト</returns>
        public static List<Codes> GetColumnList(Dictionary<string, string> columnList)
        {
            _codeList = new List<Codes>();

            // A null dictionary throws when Keys is read here. An empty one yields an empty list.
            foreach (string key in columnList.Keys)
            {
                Codes codes = new Codes();

                codes.CodeKey = key;
                codes.CodeValue = columnList[key];
                // Every entry is tagged with the fixed column name "Columns". For example, {"A":
                // "Name"} yields one entry with CodeKey "A", CodeValue "Name" and CodeColumn
                // "Columns".
                codes.CodeColumn = "Columns";

                _codeList.Add(codes);
            }

            return _codeList;
        }
    }
}
