/*
 * Date-range form for the ledger report, shown only to logged-in users, who are otherwise
 * redirected to login.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class frmLedger : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {
        if (Session["boid"].ToString() == "") {
            Session["dp"] = "frmLedger.aspx";
            Server.Transfer("frmLogin.aspx");
        }

        if (!Page.IsPostBack) {
            txtDateTo.Text = DateTime.Today.ToShortDateString();
            // The default range is one month back to today. For example, 15 March gives 15
            // February, and 31 March gives the last day of February, because AddMonths clamps the
            // day.
            txtDateFrom.Text = DateTime.Today.AddMonths(-1).ToShortDateString();
        }
    }

    protected void Button1_Click(object sender, EventArgs e) {
        // Both dates go to the report page as date1 and date2 query values.
        Server.Transfer("rpLedger.aspx?date1=" + txtDateFrom.Text + "&date2=" + txtDateTo.Text);
    }

    protected void CrystalReportViewer1_Init(object sender, EventArgs e) {
    }
}
