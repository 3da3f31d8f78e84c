/*
 * Code-behind for a date-entry form that hands the chosen date to the confirmation report page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class frmConfirmation : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        if (!Page.IsPostBack) {
            // Filled only on the first request, so a date the user typed survives postbacks.
            txtDate.Text = DateTime.Today.ToShortDateString();
        }
    }

    protected void Button1_Click(object sender, EventArgs e) {
        // The date text goes into the query string unencoded, in the server's short date format.
        Server.Transfer("rpConfirmation.aspx?date=" + txtDate.Text);
    }
}
