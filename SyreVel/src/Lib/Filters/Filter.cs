/*
 * Holds one filter condition as plain mutable state: the text shown for a column, the column name
 * and type, two input values, a selected code value, and flags for LIKE matching and OR joining.
 * Its constructors only copy arguments into the backing fields and do no validation, so any value,
 * including null, is stored as given.
 */
namespace SyreVel.Lib.Filters
{
    public class Filter
    {
        /// <summary>
        /// String fields start as empty strings, so a Filter made with the parameterless
        /// constructor returns "" rather than null from every string property.
        /// </summary>
        private string _columnText = "";
        private string _columnName = "";
        private string _value1 = "";
        private string _value2 = "";
        private string _codeValue = "";
        private string _columnType = "";
        /// <summary>
        /// Both flags default to false when no constructor or setter supplies them.
        /// </summary>
        private bool _like;
        private bool _or;

        #region Property

        public string ColumnText
        {
            get { return _columnText; }
            set { _columnText = value; }
        }

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        public string Value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }

        public string Value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }

        public string CodeValue
        {
            get { return _codeValue; }
            set { _codeValue = value; }
        }

        public string ColumnType
        {
            get { return _columnType; }
            set { _columnType = value; }
        }

        public bool Like
        {
            get { return _like; }
            set { _like = value; }
        }

        /// <summary>
        /// Can be set after construction, replacing whatever the constructor stored.
        /// </summary>
        public bool OR
        {
            get { return _or; }
            set { _or = value; }
        }

        #endregion Property

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="columnText">フィルター画面列コントロールテキスト</param>
        /// <param name="columnName">カラム名</param>
        /// <param name="value1">入力値1</param>
        /// <param name="value2">入力値2</param>
        /// <param name="codeValue">選択値(Detail)</param>
        /// <param name="columnType">列の型</param>
        /// <param name="like">過程判断</param>
        public Filter(string columnText, string columnName, string value1,
                                        string value2, string codeValue, string columnType, bool like)
        {
            // Leaves the OR flag at its default of false, so this overload gives the same result
            // as the eight-argument one called with or set to false.
            _columnText = columnText;
            _columnName = columnName;
            _value1 = value1;
            _value2 = value2;
            _codeValue = codeValue;
            _columnType = columnType;
            _like = like;
        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="columnText">フィルター画面列コントロールテキスト</param>
        /// <param name="columnName">カラム名</param>
        /// <param name="value1">入力値1</param>
        /// <param name="value2">入力値2</param>
        /// <param name="codeValue">選択値(Detail)</param>
        /// <param name="columnType">列の型</param>
        /// <param name="like">過程判断</param>
        /// <param name="or">OR判定</param>
        public Filter(string columnText, string columnName, string value1,
                string value2, string codeValue, string columnType, bool like, bool or)
        {
            // Sets every field, including the OR flag that the seven-argument overload leaves
            // false.
            _columnText = columnText;
            _columnName = columnName;
            _value1 = value1;
            _value2 = value2;
            _codeValue = codeValue;
            _columnType = columnType;
            _like = like;
            _or = or;
        }

        /// <summary>
        /// 引数なしコンストラクタ
        /// </summary>
        public Filter()
        {

        }


    }
}
