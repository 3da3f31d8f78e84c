/*
 * Fills GridView1 with the rows that the ConfirmationRp stored procedure returns for the account
 * code kept in the session and the date passed as the date query-string value. The connection
 * opens before the try block, and the finally block closes it once the grid is bound or a step
 * fails.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

public partial class rpConfirmation : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        sqlcon.Open();
        SqlCommand sqlcom = new SqlCommand();

        sqlcom.Connection = sqlcon;
        sqlcom.CommandType = CommandType.StoredProcedure;
        sqlcom.CommandText = "ConfirmationRp";
        sqlcom.Parameters.AddWithValue("@acode", Session["acode"].ToString());
        try {
            // A missing date value converts to DateTime.MinValue. A value that does not parse
            // throws FormatException, and the finally block still closes the connection.
            sqlcom.Parameters.AddWithValue("@date", Convert.ToDateTime(Request.QueryString["date"]));

            DataSet myds = new DataSet();
            SqlDataAdapter myadp = new SqlDataAdapter(sqlcom);
            // Fill runs the procedure and adds a table to myds for each result set. With no
            // DataMember set, the grid binds to the first table.
            myadp.Fill(myds);
            GridView1.DataSource = myds;
            GridView1.DataBind();
        } finally {
            sqlcon.Close();
        }
    }
}
