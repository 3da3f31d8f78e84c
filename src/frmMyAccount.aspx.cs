/*
 * Shows the logged-in account's code, name and BOID, and lets the user change the password.
 * Page_Load reloads these from the database on every request. So by the time a click handler runs,
 * the labels hold the current stored values, and the password check uses them.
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

public partial class frmMyAccount : System.Web.UI.Page {
    /// <summary>
    /// Reads the session account's row and writes each field into a label, including the stored
    /// password in lblPassword. If no row matches, the labels keep their earlier text.
    /// </summary>
    private void LoadData() {
        SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        sqlcon.Open();
        SqlCommand sqlcom = new SqlCommand();

        sqlcom.Connection = sqlcon;
        sqlcom.CommandText = "select Client.AccountCode, Client.Name, Client.BOID, Users.Password from Client, Users where Client.AccountCode= Users.AccountCode and Users.AccountCode = @ac";
        sqlcom.Parameters.AddWithValue("@ac", Session["acode"].ToString());

        try {
            SqlDataReader sqlRDR = sqlcom.ExecuteReader();
            while (sqlRDR.Read())
            {
                lblAccountCode.Text = sqlRDR["AccountCode"].ToString();
                lblName.Text = sqlRDR["Name"].ToString();
                lblBOID.Text = sqlRDR["BOID"].ToString();
                lblPassword.Text = sqlRDR["Password"].ToString();
            }
        } finally {
            sqlcon.Close();
        }
    }

    protected void Page_Load(object sender, EventArgs e) {
        // Without a BOID, the user goes to login and comes back here afterwards through
        // Session["dp"].
        if (Session["boid"].ToString() == "") {
            Session["dp"] = "frmMyAccount.aspx";
            Server.Transfer("frmLogin.aspx");
        }
        // This runs on postbacks too, before btnSubmit_Click, so lblPassword is fresh when the
        // handler compares against it.
        LoadData();
    }

    protected void txtNewPassword_TextChanged(object sender, EventArgs e) {
    }

    /// <summary>
    /// The checks run in order: each of the three fields must be non-empty, then the new and
    /// retyped passwords must match, and only then is the current password compared. The first
    /// failure shows its message and stops.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e) {
        if (txtCurrentPassword.Text == "") {
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = "Enter Corrent Password";
            return;
        }

        if (txtNewPassword.Text == "") {
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = "Enter New Password";
            return;
        }

        if (txtRetypePassword.Text == "") {
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = "Retype Password";
            return;
        }

        if (txtNewPassword.Text != txtRetypePassword.Text) {
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = "Password Does Not Match";
            return;
        }

        // The typed current password is checked against the value LoadData put in lblPassword, not
        // by a new query.
        if (txtCurrentPassword.Text == lblPassword.Text) {
            SqlConnection sqlcon = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
            sqlcon.Open();
            SqlCommand sqlcom = new SqlCommand();

            sqlcom.Connection = sqlcon;
            sqlcom.CommandText = "Update Users Set Password = @Password where AccountCode = @acode";
            sqlcom.Parameters.AddWithValue("@Password", txtNewPassword.Text);
            sqlcom.Parameters.AddWithValue("@acode", Session["acode"].ToString());

            try {
                sqlcom.ExecuteNonQuery();
                lblMessage.ForeColor = Color.Green;
                lblMessage.Text = "Password Updated";
            } catch (Exception ex) {
                lblMessage.ForeColor = Color.Red;
                lblMessage.Text = ex.Message;
            }
            sqlcon.Close();
        } else {
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = "Current Password Is Incorrect";
        }
    }

    /// <summary>
    /// Re-reads the account from the database and rewrites the labels.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e) {
        LoadData();
    }
}
