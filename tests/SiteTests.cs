/*
 * Runs end-to-end xUnit tests against the running site, which relies on seeded accounts A1 and A2
 * and their ledger, trade and share rows. A Browser keeps one cookie session and replays WebForms
 * postbacks built from the last page it received. Each test logs in through a form and checks the
 * returned HTML for expected text.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// Drives the running site as a browser does: one session cookie, and each post sends back the page's hidden fields.
class Browser {
    /// <summary>
    /// The cookie container carries the session cookie, so a login lasts for later requests on the
    /// same Browser. A new Browser starts with no session.
    /// </summary>
    readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
    public string Page = "";

    public string Get(string url) { return Page = http.GetStringAsync(url).Result; }

    public string Post(string button, params string[] fields) {
        var form = new Dictionary<string, string>();
        // Matches only inputs whose attributes come in name, id, value order and whose names start
        // with two underscores, such as __VIEWSTATE and __EVENTVALIDATION.
        foreach (Match m in Regex.Matches(Page, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            form[m.Groups[1].Value] = m.Groups[2].Value;
        // fields holds name/value pairs, so its length must be even, or fields[i + 1] goes past
        // the end.
        for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
        // Sending the button's own value under its name makes the server raise that button's
        // click. If no such button is on the page, an empty value is sent.
        form[button] = Regex.Match(Page, "name=\"" + button + "\" value=\"([^\"]*)\"").Groups[1].Value;
        // The action attribute is HTML-encoded in the markup, for example &amp; in a query string,
        // so it is decoded before being resolved against BaseAddress.
        string action = WebUtility.HtmlDecode(Regex.Match(Page, "<form[^>]* action=\"([^\"]*)\"").Groups[1].Value);
        return Page = http.PostAsync(action, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
    }

    public string Login(string account, string password) { return Post("Button1", "txtAccountCode", account, "txtPassword", password); }
}

public class SiteTests {
    static Browser LoggedIn() {
        var b = new Browser();
        b.Get("frmLogin.aspx");
        b.Login("A1", "secret1");
        return b;
    }

    [Fact]
    public void LoginChecksThePassword() {
        var b = new Browser();
        b.Get("frmLogin.aspx");
        Assert.Contains("Invalid Account Code / Password", b.Login("A1", "wrong"));
        Assert.Contains("Welcome, Ann Client", b.Login("A1", "secret1"));
    }

    [Fact]
    public void MyAccountAsksForLoginThenOpensItself() {
        var b = new Browser();
        // Without a session the page shows the login fields. Logging in from there then renders
        // the account details.
        Assert.Contains("txtAccountCode", b.Get("frmMyAccount.aspx"));
        b.Login("A1", "secret1");
        Assert.Contains(">A1<", b.Page);
        Assert.Contains(">Ann Client<", b.Page);
        Assert.Contains(">1301000000000001<", b.Page);
        string state = Regex.Match(b.Page, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
        // Decoding the Base64 view state checks that the password does not appear in it as plain
        // text.
        Assert.DoesNotContain("secret1", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(state)));
    }

    [Fact]
    public void ChangePasswordChecksEachFieldThenUpdates() {
        var b = new Browser();
        b.Get("frmMyAccount.aspx");
        b.Login("A2", "secret2");
        string[] change(string current, string retype) => new[] { "txtCurrentPassword", current, "txtNewPassword", "new2", "txtRetypePassword", retype };
        // Each post trips one check in turn: empty current password, mismatched retype, wrong
        // current password, then success.
        Assert.Contains("Enter Corrent Password", b.Post("btnSubmit", change("", "new2")));
        Assert.Contains("Password Does Not Match", b.Post("btnSubmit", change("secret2", "other")));
        Assert.Contains("Current Password Is Incorrect", b.Post("btnSubmit", change("wrong", "new2")));
        Assert.Contains("Password Updated", b.Post("btnSubmit", change("secret2", "new2")));
        // A fresh Browser has no session, so this login proves that new2 was stored. The test
        // leaves A2's password as new2.
        b = new Browser();
        b.Get("frmLogin.aspx");
        Assert.Contains("Welcome, Bob Client", b.Login("A2", "new2"));
    }

    [Fact]
    public void LogoutAsksForLoginAgain() {
        var b = LoggedIn();
        Assert.Contains("logged out", b.Get("frmLogout.aspx"));
        Assert.Contains("txtAccountCode", b.Get("frmMyAccount.aspx"));
    }

    [Fact]
    public void HomeAndContactOpen() {
        var b = new Browser();
        // An empty URL loads the home page at the base address.
        Assert.Contains("frmMyAccount.aspx", b.Get(""));
        Assert.Contains("Contact Us", b.Get("frmContact.aspx"));
    }

    [Fact]
    public void LedgerShowsTheAccountsEntriesBetweenTheDates() {
        var b = LoggedIn();
        b.Get("frmLedger.aspx");
        // Dates are sent month first. The assertions expect only A1's March entries, leaving out
        // the April entry and the other account's entry.
        b.Post("Button1", "txtDateFrom", "03/01/2026", "txtDateTo", "03/31/2026");
        Assert.Contains("Share Broker Ltd", b.Page);
        Assert.Contains("March bill", b.Page);
        Assert.DoesNotContain("April bill", b.Page);
        Assert.DoesNotContain("Bob bill", b.Page);
    }

    [Fact]
    public void ConfirmationShowsThatDaysTrades() {
        var b = LoggedIn();
        b.Get("frmConfirmation.aspx");
        b.Post("Button1", "txtDate", "03/10/2026");
        Assert.Contains("NABIL", b.Page);
        // The trade seen in this test falls on 03/10, while the one absent here does not.
        Assert.DoesNotContain("HIDCL", b.Page);
    }

    [Fact]
    public void FreeShareAsksForLoginThenShowsTheAccountsScrips() {
        var b = new Browser();
        Assert.Contains("txtAccountCode", b.Get("frmFreeShare.aspx"));
        b.Login("A1", "secret1");
        Assert.Contains("NTC", b.Page);
        Assert.DoesNotContain("NICA", b.Page);
    }
}
