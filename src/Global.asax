<%@ Application Language="C#" %>
<script runat="server">
    void Session_Start(object sender, EventArgs e) {
        Session["acode"] = "";
        Session["name"] = "";
        Session["boid"] = "";
        Session["type"] = "";
    }
</script>
