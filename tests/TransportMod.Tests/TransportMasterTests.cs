/*
 * Drives the Transport index page over HTTP and checks either the rendered HTML or rows read back
 * from the SQLite file named by TRANSPORT_DB. Each test seeds its rows with Sql, signs in through
 * SignIn, and then inspects the page; Menu pulls the link targets out of one menu tab. Tests use
 * distinct college and user codes (21–23, 31–32, 41, 51–54, 61–62), but the rights-catalogue test
 * deletes every Security_Rights_Details row, a table the menu test reads.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Xunit;

// The jobs of the Transport master page, over HTTP against the site and the SQL Server stand-in
// that test.sh starts; each test writes the rows it needs into the stand-in's database.
public class TransportMasterTests
{
    /// <summary>
    /// SITE_PORT falls back to 8090.
    /// </summary>
    static readonly string Site = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("SITE_PORT") ?? "8090");
    const string Index = "/TransportMod/TransportIndex.aspx";

    static object Sql(string sql)
    {
        using var db = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("TRANSPORT_DB"));
        db.Open();
        using var command = db.CreateCommand();
        command.CommandText = sql;
        // SQLite returns count(*) as a long, which is why the assertions compare with 27L and 1L.
        // Seeding statements return no row, so their result is null and ignored.
        return command.ExecuteScalar();
    }

    /// <summary>
    /// Redirects are not followed so a 302 can be asserted. Each client gets its own cookie
    /// container, so every sign-in carries a separate session.
    /// </summary>
    static HttpClient Client() =>
        new(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Site) };

    static async Task<(HttpClient, string)> SignIn(int college, int user, string group, string staff = "")
    {
        var client = Client();
        var signIn = await client.PostAsync("/Default.aspx", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["collegecode"] = college.ToString(), ["usercode"] = user.ToString(), ["group_code"] = group, ["staff_code"] = staff,
        }));
        // A 302 from the sign-in page means the posted codes were accepted. The index page is then
        // fetched with that session's cookie.
        Assert.Equal(HttpStatusCode.Found, signIn.StatusCode);
        return (client, await client.GetStringAsync(Index));
    }

    static string[] Menu(string page, int tabs)
    {
        // The master page prefixes control ids with ctl00_. Singleline lets the lazy group span
        // lines up to the first </ul>, and a tab that is not rendered at all yields null rather
        // than an empty array.
        var list = Regex.Match(page, "id=\"ctl00_tabs" + tabs + "\"([^>]*)>(.*?)</ul>", RegexOptions.Singleline);
        if (!list.Success)
            return null;
        // Every link must put target="_blank" before href, or the extraction below would miss it.
        Assert.DoesNotContain("<a href", list.Groups[2].Value);
        return Regex.Matches(list.Groups[2].Value, "<a target=\"_blank\" href=\"([^\"]*)\"").Select(m => m.Groups[1].Value).ToArray();
    }

    [Fact]
    public async Task WithoutSession_RedirectsToSignIn()
    {
        var response = await Client().GetAsync(Index);
        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        Assert.Equal("/Default.aspx", response.Headers.Location.OriginalString);
    }

    [Fact]
    public async Task Header_ShowsCollegeOrCommunityName_InTheUsersColour()
    {
        Sql("insert into collinfo values (21, 'Header College', 'Header Trust'); insert into collinfo values (23, 'Short Trust College', 'X');"
            + "insert into user_color values (22, 21, '#123456');"
            + "insert into New_InsSettings values ('UseCommonCollegeCode', '1', 22); insert into New_InsSettings values ('UseCommonCollegeCode', '1', 23)");

        var (_, plain) = await SignIn(21, 21, "");
        Assert.Contains(">Header College</span>", plain);
        // User 21 has no user_color row, so the default #06d995 is expected. The college's first
        // name is shown.
        Assert.Contains("style=\"background-color:#06d995;border-bottom: 6px solid lightyellow;", plain);
        Assert.Contains("border-bottom: 1px dotted #06d995;", plain);

        var (_, common) = await SignIn(21, 22, "");
        Assert.Contains(">Header Trust</span>", common);
        Assert.Contains("style=\"background-color:#123456;border-bottom", common);
        Assert.Contains("background-color:#123456;\n", common.Substring(common.IndexOf("<style")));

        // College 23 also has the setting, yet its first name is expected, not 'X'.
        var (_, shortName) = await SignIn(23, 23, "");
        Assert.Contains(">Short Trust College</span>", shortName);
    }

    [Fact]
    public async Task Profile_ShowsStaffDetails_OrTheUsersFullName()
    {
        // ST31 has two stafftrans rows. Only the one flagged 1 (D1, P1) should drive the labels,
        // giving Professor and CSE rather than Lecturer and MECH.
        Sql("insert into stafftrans values ('ST31', 'D1', 'P1', 1); insert into stafftrans values ('ST31', 'D0', 'P0', 0);"
            + "insert into desig_master values ('D1', 'Professor', 31); insert into desig_master values ('D0', 'Lecturer', 31);"
            + "insert into Department values ('P1', 'CSE'); insert into Department values ('P0', 'MECH');"
            + "insert into staffmaster values ('ST31', 'Ravi Kumar'); insert into usermaster values (32, 'Office Admin')");

        var (_, staff) = await SignIn(31, 31, "", "ST31");
        Assert.Contains("id=\"ctl00_lbslstaffname\" class=\"ins2015lbl_indigo\">Ravi Kumar<", staff);
        Assert.Contains("id=\"ctl00_lbldesignation\" class=\"ins2015lbl_indigo\">Professor<", staff);
        Assert.Contains("id=\"ctl00_lbldept\" class=\"ins2015lbl_indigo\">CSE<", staff);
        // Both photo images point at the staff handler, hence two matches.
        Assert.Equal(2, Regex.Matches(staff, "src=\"../Handler/staffphoto.ashx\\?staff_code=ST31\"").Count);

        var (_, user) = await SignIn(31, 32, "");
        Assert.Contains("id=\"ctl00_lbslstaffname\" class=\"ins2015lbl_indigo\">Office Admin<", user);
        Assert.DoesNotContain("staffphoto.ashx", user);
    }

    [Fact]
    public async Task RightsCatalogue_InsertsMissingPages_AndUpdatesExistingOnes()
    {
        // The whole catalogue is emptied and a stale row with code 704 is seeded. Signing in must
        // then rebuild the entries.
        Sql("delete from Security_Rights_Details;"
            + "insert into Security_Rights_Details values (704, 'Old', 'Old', 'X', 'Old name', 'old.aspx', '', 99, 99)");

        await SignIn(41, 41, "");

        Assert.Equal(27L, Sql("select count(*) from Security_Rights_Details where ModuleName = 'Transport'"));
        Assert.Equal(27L, Sql("select count(distinct Rights_Code) from Security_Rights_Details"));
        Assert.Equal("Master|TPM01|Vehicle Master|Transport_New.aspx|1|1",
            Sql("select HeaderName || '|' || ReportId || '|' || ReportName || '|' || PageName || '|' || PagePriority || '|' || HeaderPriority from Security_Rights_Details where Rights_Code = 704"));
    }

    [Fact]
    public async Task Menus_ListTheGroupsOrTheUsersRights_InPriorityOrder()
    {
        // Group 51 gets five rights and user 52 gets right 800 through user_code. Group 53 gets
        // every Report page with PagePriority up to 11.
        Sql("insert into security_user_right (rights_code, group_code) values (7130, 51); insert into security_user_right (rights_code, group_code) values (7129, 51);"
            + "insert into security_user_right (rights_code, group_code) values (710, 51); insert into security_user_right (rights_code, group_code) values (706, 51);"
            + "insert into security_user_right (rights_code, group_code) values (704, 51); insert into security_user_right (rights_code, user_code) values (800, 52);"
            + "insert into security_user_right (rights_code, group_code) select Rights_Code, 53 from Security_Rights_Details where HeaderName = 'Report' and PagePriority <= 11");

        // A group code of "51;99" still yields group 51's rights. Master, Operation and Report
        // entries land in tabs 1–3 in page-priority order.
        var (_, group) = await SignIn(51, 51, "51;99");
        Assert.Equal(new[] { "Transport_New.aspx" }, Menu(group, 1));
        Assert.Equal(new[] { "Driver_Allotment.aspx", "Transport_Master.aspx" }, Menu(group, 2));
        Assert.Equal(new[] { "Vehicle_expenses.aspx", "transport_expenses.aspx" }, Menu(group, 3));
        Assert.Contains("height:auto;", group);
        Assert.Null(Menu(group, 4));

        // An empty, "0" or "-1" group code all fall back to the user's own rights, here right 800
        // alone.
        foreach (var noGroup in new[] { "", "0", "-1" })
        {
            var (_, own) = await SignIn(51, 52, noGroup);
            Assert.Equal(new[] { "StageMaster.aspx" }, Menu(own, 1));
            Assert.Null(Menu(own, 2));
            Assert.Null(Menu(own, 3));
        }

        var (_, reports) = await SignIn(51, 53, "53");
        Assert.Equal(11, Menu(reports, 3).Length);
        Assert.Contains("height:450px;", reports);

        var (_, none) = await SignIn(51, 54, "54");
        Assert.DoesNotContain("class=\"has-sub\"", none);
    }

    [Fact]
    public async Task Logout_StampsTheLoginLog_AndEndsTheSession()
    {
        foreach (var (user, button) in new[] { (61, "ImageButton1"), (62, "ImageButton2") })
        {
            var (client, page) = await SignIn(61, user, "");
            // An image-button click posts its click coordinates as name.x and name.y. The value 5
            // is arbitrary.
            var form = new Dictionary<string, string> { ["ctl00$" + button + ".x"] = "5", ["ctl00$" + button + ".y"] = "5" };
            // Hidden fields such as view state are copied back HTML-decoded, since the page
            // encodes attribute values.
            foreach (Match hidden in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);

            var logout = await client.PostAsync(Index, new FormUrlEncodedContent(form));
            Assert.Equal(HttpStatusCode.Found, logout.StatusCode);
            Assert.Equal("/Default.aspx", logout.Headers.Location.OriginalString);
            Assert.Equal(1L, Sql($"select count(*) from Login_Log where user_code = {user} and Logout_Time is not null"));
            Assert.Equal(HttpStatusCode.Found, (await client.GetAsync(Index)).StatusCode);
        }
    }
}
