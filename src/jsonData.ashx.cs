/*
 * Serves an HTTP response that builds a one-row in-memory table, reads its name and age, and
 * writes them as the first object of a hand-built JSON array with a fixed second object, sent as
 * text/plain.
 */
using System.Web;
using System.Data;

namespace WebJson
{
    /// <summary>
    /// jsonData 的摘要说明
    /// </summary>
    public class jsonData : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";

            string name = "";
            int age = 0;
            DataTable dt = GetData();
            // Each pass overwrites name and age, so only the last row is written; an empty table
            // leaves "" and 0.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                name = dt.Rows[i]["name"].ToString();
                age = int.Parse(dt.Rows[i]["age"].ToString());
            }
            // With the sample row this writes
            // [{"name":"samplename","age":24},{"name":"lete","age":23}].
            string strJson = "[{\"name\":\"" + name + "\",\"age\":" + age + "},{\"name\":\"lete\",\"age\":23}]";
            context.Response.Write(strJson);

        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET use a new handler instance for each request.
                return false;
            }
        }

        public DataTable GetData()
        {
            DataTable dtData = new DataTable();
            dtData.Columns.Add(new DataColumn("name",typeof(string)));
            dtData.Columns.Add(new DataColumn("age", typeof(int)));

            DataRow dr = dtData.NewRow();
            dr["name"] = "samplename";
            dr["age"] = 24;
            dtData.Rows.Add(dr);
            dtData.AcceptChanges();

            return dtData; 
        }
    }
}
