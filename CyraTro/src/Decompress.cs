using System.Data;
using System.IO;
using System.IO.Compression;

namespace CyraTro
{
    /// <summary>
    /// PG 응답 (GZip 으로 압축한, 스키마를 포함한 DataSet XML) 을 DataTable 로 복원
    /// </summary>
    public static class Decompress
    {
        /// <summary>
        /// 응답의 첫번째 테이블, 응답이 비었으면 null
        /// </summary>
        public static DataTable GetData(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            {
                DataSet set = new DataSet();
                set.ReadXml(zip, XmlReadMode.ReadSchema);
                return set.Tables.Count > 0 ? set.Tables[0] : null;
            }
        }
    }
}
