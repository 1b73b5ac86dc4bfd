using System.Data;

namespace SyreVelStarter
{
    /// <summary>
    /// 업데이트 목록(UpdateXml.xml) 데이터셋
    /// Tables[0] 의 한 행이 내려받을 파일 하나 : Path(상대경로), Length(바이트), LastWriteTime(수정시각)
    /// </summary>
    public class UpdateListDataSet : DataSet
    {
        public UpdateListDataSet()
        {
            this.DataSetName = "UpdateListDataSet";

            DataTable table = this.Tables.Add("UpdateList");
            table.Columns.Add("Path", typeof(string));
            table.Columns.Add("Length", typeof(string));
            table.Columns.Add("LastWriteTime", typeof(string));
        }
    }
}
