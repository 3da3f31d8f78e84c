/*
 * Checks an account code and password against the database. On a match it fills the session with
 * client and company details. It then forwards to the page recorded in Session["dp"], or to the
 * success page when none is recorded. Other pages treat an empty Session["boid"] as "not logged
 * in".
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

public partial class frmLogin : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
    }

    protected void Button1_Click(object sender, EventArgs e) {
        // These keys are cleared first, so a failed attempt leaves boid empty and the check below
        // reports an error.
        Session["acode"] = "";
        Session["name"] = "";
        Session["boid"] = "";

        SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        sqlcon.Open();
        SqlCommand sqlcom = new SqlCommand();

        sqlcom.Connection = sqlcon;
        // The profile table has no join condition, so each matching client row is paired with
        // every profile row.
        sqlcom.CommandText = "select Client.AccountCode, Client.Name, Client.BOID, Client.Address, profile.name as 'cmp', profile.address1 as 'cadd1', profile.address2 as 'cadd2' from profile, Client, Users where Client.AccountCode= Users.AccountCode and Users.AccountCode = @ac and Users.Password = @ps";
        sqlcom.Parameters.AddWithValue("@ac", txtAccountCode.Text);
        sqlcom.Parameters.AddWithValue("@ps", txtPassword.Text);

        try {
            SqlDataReader sqlRDR = sqlcom.ExecuteReader();
            // If several rows come back, each one overwrites the session values, and the last row
            // read is the one that stays.
            while (sqlRDR.Read())
            {
                Session["acode"] = sqlRDR["AccountCode"].ToString();
                Session["name"] = sqlRDR["Name"].ToString();
                Session["boid"] = sqlRDR["BOID"].ToString();
                Session["add1"] = sqlRDR["Address"].ToString();

                Session["cmp"] = sqlRDR["cmp"].ToString();
                Session["cmpadd1"] = sqlRDR["cadd1"].ToString();
                Session["cmpadd2"] = sqlRDR["cadd2"].ToString();
            }
        } finally {
            sqlcon.Close();
        }

        // An empty BOID means no row matched, which covers a wrong code and a wrong password
        // alike.
        if (Session["boid"].ToString()=="") {
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = "Invalid Account Code / Password";
        } else if (Convert.ToString(Session["dp"])=="") {
            Server.Transfer("successlogin.aspx");
        } else {
            Server.Transfer(Session["dp"].ToString());
        }
    }
}
