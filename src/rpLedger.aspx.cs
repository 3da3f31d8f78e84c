/*
 * Fills GridView1 with the rows that the LedgerRp stored procedure returns for the session's
 * account code, between the date1 and date2 query-string dates. It follows the same open, add
 * parameters, fill, bind and close order as the confirmation report.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

public partial class rpLedger : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        sqlcon.Open();
        SqlCommand sqlcom = new SqlCommand();

        sqlcom.Connection = sqlcon;
        sqlcom.CommandType = CommandType.StoredProcedure;
        sqlcom.CommandText = "LedgerRp";
        sqlcom.Parameters.AddWithValue("@acode", Session["acode"].ToString());
        try {
            // Both dates are parsed with the server's current culture. A missing value becomes
            // DateTime.MinValue, and one that does not parse throws before Fill runs.
            sqlcom.Parameters.AddWithValue("@date1", Convert.ToDateTime(Request.QueryString["date1"]));
            sqlcom.Parameters.AddWithValue("@date2", Convert.ToDateTime(Request.QueryString["date2"]));

            DataSet myds = new DataSet();
            SqlDataAdapter myadp = new SqlDataAdapter(sqlcom);
            myadp.Fill(myds);
            GridView1.DataSource = myds;
            GridView1.DataBind();
        } finally {
            // The connection is closed even when a date conversion or Fill throws.
            sqlcon.Close();
        }
    }
}
