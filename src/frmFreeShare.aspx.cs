/*
 * Shows the logged-in account's free-share records in a grid. A visitor without a BOID in session
 * is sent to login, with this page stored as the return target. Otherwise it runs the FreeShareRp
 * stored procedure for the session account code and binds the result.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class frmFreeShare : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        // Session["dp"] tells the login page where to send the user after a successful login.
        if (Session["boid"].ToString() == "") {
            Session["dp"] = "frmFreeShare.aspx";
            Server.Transfer("frmLogin.aspx");
        }

        SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        sqlcon.Open();
        SqlCommand sqlcom = new SqlCommand();

        sqlcom.Connection = sqlcon;
        sqlcom.CommandType = CommandType.StoredProcedure;
        sqlcom.CommandText = "FreeShareRp";
        // The account code comes from the session that the login page set, not from user input on
        // this page.
        sqlcom.Parameters.AddWithValue("@acode", Session["acode"].ToString());

        DataSet myds = new DataSet();
        SqlDataAdapter myadp = new SqlDataAdapter(sqlcom);
        try {
            // The grid binds to the DataSet's first table, the procedure's first result set; this
            // runs on every request, including postbacks.
            myadp.Fill(myds);
            GridView1.DataSource = myds;
            GridView1.DataBind();
        } finally {
            sqlcon.Close();
        }
    }

    protected void CrystalReportViewer1_Init(object sender, EventArgs e) {
    }

    protected void CrystalReportViewer1_Init1(object sender, EventArgs e) {
    }
}
