<%@ Page Language="C#" %>
<%-- Stand-in for the ERP's sign-in page, which is not part of this repository: no password check.
     It writes an entry into the login log, fills the session as the sign-in does and goes to the Transport index. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.HttpMethod != "POST")
            return;
        string entryCode = Guid.NewGuid().ToString("N");
        new DAccess2().update_method_wo_parameter("insert into Login_Log (Entry_Code, user_code, college_code, Login_Time) values ('" + entryCode + "','" + Request.Form["usercode"] + "','" + Request.Form["collegecode"] + "','" + DateTime.Now.ToString("s") + "')", "Text");
        Session["collegecode"] = Request.Form["collegecode"];
        Session["usercode"] = Request.Form["usercode"];
        Session["group_code"] = Request.Form["group_code"];
        Session["Staff_Code"] = Request.Form["staff_code"];
        Session["Entry_Code"] = entryCode;
        Response.Redirect("~/TransportMod/TransportIndex.aspx");
    }
</script>
<html>
<head><title>Sign in (stand-in)</title></head>
<body>
    <form method="post">
        College code <input name="collegecode" /><br />
        User code <input name="usercode" /><br />
        Group code <input name="group_code" /><br />
        Staff code <input name="staff_code" /><br />
        <input type="submit" value="Sign in" />
    </form>
</body>
</html>
