/*
 * Builds the shared header and the Transport menu for every page that uses this master page, and
 * ends the session when the user logs out. Page_Load first checks that a college is in session. It
 * then fills the college name, user details and theme colour from single-value lookups. Next,
 * EntryCheck writes the fixed page catalogue from BuildTable into Security_Rights_Details.
 * Page_Load then reads back the rows the current group or user holds rights to, turns them into
 * four link lists, and adds a style block tinted with the same colour.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Web.Security;
public partial class TransportSubSiteMaster : System.Web.UI.MasterPage
{
    /// <summary>
    /// One data-access helper serves every query on this master page. sql is a scratch string
    /// reused for the staff lookups, and grouporusercode holds the rights filter that Page_Load
    /// builds and splices into both menu queries.
    /// </summary>
    DAccess2 da = new DAccess2();
    string sql = string.Empty;
    string grouporusercode = string.Empty;

    protected void Page_Load(object sender, EventArgs e)
    {
       
       
        // Without a college in session none of the lookups below can run. Response.Redirect with
        // its default end-response behaviour stops the rest of this method from executing.
        if (Session["collegecode"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }

        // group_code may hold several codes separated by semicolons, and only the first is used.
        // For example "12;5" becomes "12".
        string group_user = Convert.ToString(Session["group_code"]);
        if (group_user.Contains(";"))
        {
            string[] group_semi = group_user.Split(';');
            group_user = group_semi[0];
        }

        // A real group code filters rights by group. An empty value, "0" or "-1" falls back to the
        // user's own code. With "12;5" the filter is " group_code=12". With "0" and a user code of
        // 7 it is " user_code=7".
        if (Session["group_code"].ToString().Trim() != "" && (Session["group_code"].ToString().Trim() != "0" && Session["group_code"].ToString().Trim() != "-1"))
        { grouporusercode = " group_code=" + group_user; }
        else
        { grouporusercode = " user_code=" + Session["usercode"].ToString().Trim(); }


        // ASP.NET session keys ignore case, so "Collegecode" here reads the same entry as
        // "collegecode" above.
        string college_code = Session["Collegecode"].ToString();
        string collname = da.GetFunction("select collname from collinfo where  college_code='" + college_code + "'");

        // When the user's UseCommonCollegeCode setting is "1", a community name replaces the
        // college name. The replacement only happens if that name is longer than one character
        // after trimming.
        if (da.GetFunction("select LinkValue from New_InsSettings where LinkName='UseCommonCollegeCode' and user_code ='" + Session["UserCode"].ToString() + "'") == "1")
        {
            string community_name = da.GetFunction("select com_name from collinfo where  college_code='" + college_code + "'").Trim();
            collname = (community_name.Length > 1) ? community_name : collname;
        }

        lblcolname.Text = collname;

        // A stored colour of "0" means no personal colour was chosen, so the default below is
        // used. Any other value is passed straight into the CSS as a colour.
        string selcolor = da.GetFunction("select Farvour_color from user_color where user_code='" + Session["UserCode"].ToString() + "' and college_code='" + college_code + "'");
        string colour = "";
        if (selcolor.Trim() == "0")
        {
            colour = "#06d995";
        }

        else
        {
            colour = selcolor;
        }
        // The header style and user labels are set only on the first request. This relies on view
        // state to carry them across postbacks. The theme colour, however, is recomputed every
        // time because the menu styles at the end use it.
        if (!IsPostBack)
        {
            MainDivIdValue.Attributes.Add("style", "background-color:" + colour + ";border-bottom: 6px solid lightyellow; box-shadow: 0 0 11px -4px; height: 58px; left: 0; position: fixed; z-index: 2; top: 0; width: 100%;");
         


            // Staff logins get a photo from the staff photo handler and a name, designation and
            // department from the staff tables. Other logins show only the full name from
            // usermaster.
            if (Convert.ToString(Session["Staff_Code"]) != "")
            {
                img_stfphoto.ImageUrl = "~/Handler/staffphoto.ashx?staff_code=" + Session["Staff_Code"];
                imgstdphoto.ImageUrl = "~/Handler/staffphoto.ashx?staff_code=" + Session["Staff_Code"];
                string desig_code = "";
                sql = "select desig_code from stafftrans where staff_code='" + Convert.ToString(Session["Staff_Code"]) + "' and latestrec=1";
                desig_code = da.GetFunction(sql);
                // The three labels are filled only when a current designation row (latestrec=1)
                // exists. A staff member with no such row keeps the labels empty.
                if (desig_code != "" && desig_code != null)
                {
                    string desig_name = "";
                    sql = "select dm.desig_name from desig_master dm where dm.desig_code='" + desig_code + "' and collegecode=" + Session["collegecode"].ToString();
                    desig_name = da.GetFunction(sql);

                    string staffname = "";
                    sql = "select staff_name from staffmaster where staff_code='" + Session["staff_code"] + "'";
                    staffname = da.GetFunction(sql);


                    string dept_name = "";
                    sql = "select dt.dept_acronym from Department dt,stafftrans st where dt.Dept_code=st.dept_code and staff_code='" + Session["staff_code"] + "' and latestrec=1";
                    dept_name = da.GetFunction(sql);
                    lbslstaffname.Text = staffname;
                    lbldesignation.Text = desig_name;
                    lbldept.Text = dept_name;
                }
            }
            else
            {
                string username = "";
                sql = "select full_name from usermaster where user_code='" + Session["UserCode"] + "'";
                username = da.GetFunction(sql);
                lbslstaffname.Text = username;
            }
        }

        try
        {
          
            // The catalogue is upserted on every request before the menus are read, so the rows it
            // defines exist by the time the rights query below runs.
            EntryCheck();
            DataSet ds = new DataSet();
            DataView dv = new DataView();

            string masterquery = string.Empty;


            // Both statements go in one batch, giving two result tables. Table 0 lists the
            // distinct headers and is only used as a non-empty check. Table 1 holds the link rows,
            // ordered by HeaderPriority and then PagePriority, and the filtered views below keep
            // that order.
            masterquery = "  select distinct HeaderName from Security_Rights_Details where Rights_Code in(select rights_code from security_user_right where " + grouporusercode + " ) and ModuleName='Transport'";
            masterquery = masterquery + " select ModuleName ,HeaderName ,Rights_Code ,ReportId ,ReportName ,PageName ,HelpURL  from Security_Rights_Details where Rights_Code in (select rights_code from security_user_right where " + grouporusercode + " ) and ModuleName='Transport'  order by HeaderPriority, PagePriority asc";

            ds = da.select_method_wo_parameter(masterquery, "Text");
            // Menus are built only when both result sets have rows. Any exception in this block is
            // swallowed, which leaves the lists as they are in the markup.
            if (ds.Tables.Count > 0 && (ds.Tables[0].Rows.Count > 0 && ds.Tables[1].Rows.Count > 0))
            {
                // The same DefaultView is refiltered for each header, and each RowFilter replaces
                // the previous one. dv therefore always points at that one view with the current
                // filter.
                ds.Tables[1].DefaultView.RowFilter = " HeaderName='Master'";
                dv = ds.Tables[1].DefaultView;
                if (dv.Count > 0)
                {
                    MasterList.Visible = true;
                    // Each allowed Master page becomes an li holding an anchor that opens PageName
                    // in a new tab, with ReportName as its text.
                    for (int i = 0; i < dv.Count; i++)
                    {
                        HtmlGenericControl li = new HtmlGenericControl("li");
                        tabs1.Controls.Add(li);
                         tabs1.Attributes.Add("style", "background-color: #F0F0F0;box-shadow: 0px 0px 8px #999999; -moz-box-shadow: 0px 0px 10px #999999;-webkit-box-shadow: 0px 0px 10px #999999;border: 1px solid #D9D9D9;border-radius: 15px;");
                        HtmlGenericControl a = new HtmlGenericControl("a");
                        a.Attributes.Add("target", "_blank");
                        a.Attributes.Add("href", Convert.ToString(dv[i]["PageName"]));
                        a.InnerText = Convert.ToString(dv[i]["ReportName"]);
                        li.Controls.Add(a);
                    }
                }
                else
                {
                    MasterList.Visible = false;
                }

                // Operation links are built the same way into tabs2, and the list is hidden when
                // the filter matches nothing.
                ds.Tables[1].DefaultView.RowFilter = " HeaderName='Operation'";
                dv = ds.Tables[1].DefaultView;
                if (dv.Count > 0)
                {
                     
                    OperationList.Visible = true;
                    for (int j = 0; j < dv.Count; j++)
                    {
                        HtmlGenericControl li = new HtmlGenericControl("li");
                        tabs2.Controls.Add(li);
                        tabs2.Attributes.Add("style", "background-color: #F0F0F0;box-shadow: 0px 0px 8px #999999; -moz-box-shadow: 0px 0px 10px #999999;-webkit-box-shadow: 0px 0px 10px #999999;border: 1px solid #D9D9D9;border-radius: 15px;");
                        HtmlGenericControl a = new HtmlGenericControl("a");
                        a.Attributes.Add("target", "_blank");
                        a.Attributes.Add("href", Convert.ToString(dv[j]["PageName"]));
                        a.InnerText = Convert.ToString(dv[j]["ReportName"]);
                        li.Controls.Add(a);
                    }
                }
                else
                {   
                    OperationList.Visible = false;
                }

                // Report links go into tabs3, which is the only list whose height depends on how
                // many links it holds.
                ds.Tables[1].DefaultView.RowFilter = " HeaderName='Report'";
                dv = ds.Tables[1].DefaultView;
                if (dv.Count > 0)
                {
                         
                    ReportList.Visible = true;
                    for (int k = 0; k < dv.Count; k++)
                    {
                        HtmlGenericControl li = new HtmlGenericControl("li");
                        tabs3.Controls.Add(li);
                        ReportList.Attributes.Add("style", "#MasterList:hover {background-color:"+colour+"};");
                        // Up to ten links let the list size itself. More than ten fix it at 450px.
                        // For example, 18 report rows give height:450px.
                        if (dv.Count <= 10)
                        {
                            tabs3.Attributes.Add("style", "background-color: #F0F0F0;box-shadow: 0px 0px 8px #999999; -moz-box-shadow: 0px 0px 10px #999999;-webkit-box-shadow: 0px 0px 10px #999999;border: 1px solid #D9D9D9;border-radius: 15px; height:auto;");
                        }
                        else if (dv.Count > 10)
                        {
                            tabs3.Attributes.Add("style", "background-color: #F0F0F0;box-shadow: 0px 0px 8px #999999; -moz-box-shadow: 0px 0px 10px #999999;-webkit-box-shadow: 0px 0px 10px #999999;border: 1px solid #D9D9D9;border-radius: 15px; height:450px;");
                        }
                        HtmlGenericControl a = new HtmlGenericControl("a");
                        a.Attributes.Add("target", "_blank");
                        a.Attributes.Add("href", Convert.ToString(dv[k]["PageName"]));
                        a.InnerText = Convert.ToString(dv[k]["ReportName"]);
                        li.Controls.Add(a);
                    }
                }
                else
                {
                    ReportList.Visible = false;
                }

                // Chart rows are taken only from the database. BuildTable defines none, so this
                // list shows only if such rights rows exist there.
                ds.Tables[1].DefaultView.RowFilter = " HeaderName='Chart'";
                dv = ds.Tables[1].DefaultView;
                if (dv.Count > 0)
                {
                   
                    ChartList.Visible = true;
                    for (int l = 0; l < dv.Count; l++)
                    {
                        HtmlGenericControl li = new HtmlGenericControl("li");
                        tabs4.Controls.Add(li);
                        tabs4.Attributes.Add("style", "background-color: #F0F0F0;box-shadow: 0px 0px 8px #999999; -moz-box-shadow: 0px 0px 10px #999999;-webkit-box-shadow: 0px 0px 10px #999999;border: 1px solid #D9D9D9;border-radius: 15px;");
                        HtmlGenericControl a = new HtmlGenericControl("a");
                        a.Attributes.Add("target", "_blank");
                        a.Attributes.Add("href", Convert.ToString(dv[l]["PageName"]));
                        a.InnerText = Convert.ToString(dv[l]["ReportName"]);
                        li.Controls.Add(a);
                    }
                                        
                }
                else
                {
                    ChartList.Visible = false;
                }
            }
        }
        catch
        {
        }
        // The style block is added to the page head on every request, postbacks included. It uses
        // the theme colour for menu borders and hover backgrounds.
        LiteralControl menustyle = new LiteralControl();

        menustyle.Text = @"<style type=""text/css"" rel=""stylesheet"">#showmenupages .has-sub ul li:hover a
                                                {
color:lightyellow;
                                                    background-color:"+ colour+@";

                                                }
#showmenupages .has-sub ul li a
        {
border-bottom: 1px dotted "+ colour + @";
}
ul li
{
  border-bottom: 1px dotted "+ colour + @";
            border-right: 1px dotted " + colour + @";
}
ul li:hover
        {
color:lightyellow;
 background-color:" + colour + @";
}
a:hover
        {
color:lightyellow;
}
                                                </style>
                                                ";
           
        
           
        this.Page.Header.Controls.Add(menustyle);
    }

    /// <summary>
    /// Defines the Transport page catalogue in code, with every field held as a string.
    /// HeaderPriority orders the groups: 1 is Master, 2 is Operation and 3 is Report. PagePriority
    /// orders pages within a group. RightsCode is the key that EntryCheck matches on, so changing
    /// it creates a new row rather than updating the old one.
    /// </summary>
    private DataTable BuildTable()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("RightsCode");
        dt.Columns.Add("Module");
        dt.Columns.Add("Header");
        dt.Columns.Add("ReportId");
        dt.Columns.Add("ReportName");
        dt.Columns.Add("PageName");
        dt.Columns.Add("HelpPage");
        dt.Columns.Add("PagePriority");
        dt.Columns.Add("HeaderPriority");

        dt.Rows.Add("704", "Transport", "Master", "TPM01", "Vehicle Master", "Transport_New.aspx", "HelpPage.Html", "1", "1");
        dt.Rows.Add("800", "Transport", "Master", "TPM02", "Stage Master", "StageMaster.aspx", "HelpPage.Html", "2", "1");
        dt.Rows.Add("705", "Transport", "Master", "TPM03", "Route Master", "RouteInformation.aspx", "HelpPage.Html", "3", "1");
        dt.Rows.Add("707", "Transport", "Master", "TPM04", "Cost Master", "Cost_Master.aspx", "HelpPage.Html", "4", "1");
        dt.Rows.Add("706", "Transport", "Operation", "TPO01", "Driver Allotment", "Driver_Allotment.aspx", "HelpPage.Html", "1", "2");
        dt.Rows.Add("708", "Transport", "Operation", "TPO02", "Traveler Allotment", "Traveller_NewPage.aspx", "HelpPage.Html", "2", "2");
        dt.Rows.Add("709", "Transport", "Operation", "TPO03", "Vehicle Usage", "Vehicle_Usage.aspx", "HelpPage.Html", "3", "2");
        dt.Rows.Add("710", "Transport", "Operation", "TPO04", "Vehicle Monitor", "Transport_Master.aspx", "HelpPage.Html", "4", "2");
        dt.Rows.Add("7120", "Transport", "Operation", "TPO05", "Route Transfer", "Routetransfer.aspx", "HelpPage.Html", "5", "2");
        dt.Rows.Add("7121", "Transport", "Report", "TPR01", "Vehicle Vacancy Report", "Vechiclevacancyreport.aspx", "HelpPage.Html", "1", "3");

        dt.Rows.Add("7122", "Transport", "Report", "TPR02", "Drivers Information Report", "driversinformation.aspx", "HelpPage.Html", "2", "3");


        dt.Rows.Add("7123", "Transport", "Report", "TPR03", "Travellers PhotoList Report", "travellers.aspx", "HelpPage.Html", "3", "3");

        dt.Rows.Add("7124", "Transport", "Report", "TPR04", "Transport - Bus Route Details", "TransportReport.aspx", "HelpPage.Html", "4", "3");

        dt.Rows.Add("7125", "Transport", "Report", "TPR05", "Students Transport/Hostel Details", "Student Transport Report.aspx", "HelpPage.Html", "5", "3");
        dt.Rows.Add("7126", "Transport", "Report", "TPR06", "Fuel Consumption Report", "Fuel_Consumption.aspx", "HelpPage.Html", "6", "3");
        dt.Rows.Add("7127", "Transport", "Report", "TPR07", "Detailed Vehicles Report", "Vehicle_Details.aspx", "HelpPage.Html", "7", "3");
        dt.Rows.Add("7128", "Transport", "Report", "TPR08", "Transport-Detailed Report", "Transport_strength_Report.aspx", "HelpPage.Html", "8", "3");
        dt.Rows.Add("7129", "Transport", "Report", "TPR09", "Vehicle Diesel Expenses Cumulative Report", "Vehicle_expenses.aspx", "HelpPage.Html", "9", "3");
        dt.Rows.Add("7130", "Transport", "Report", "TPR10", "Vehicle Expenses Abstract", "transport_expenses.aspx", "HelpPage.Html", "10", "3");
        dt.Rows.Add("7131", "Transport", "Report", "TPR11", "Transport Fee status Report", "Transport_fees.aspx", "HelpPage.Html", "11", "3");
        dt.Rows.Add("7132", "Transport", "Report", "TPR12", "GPS Tracking Status", "Gps_tracking_status.aspx", "HelpPage.Html", "12", "3");
        dt.Rows.Add("7133", "Transport", "Report", "TPR13", "GPS Map", "map.aspx", "HelpPage.Html", "13", "3");
        dt.Rows.Add("7134", "Transport", "Report", "TPR14", "Route & Time Wise Report", "Route_Timewisereport.aspx", "HelpPage.Html", "14", "3");
        dt.Rows.Add("7135", "Transport", "Report", "TPR15", "Trip Sheet", "Vehicleusage_rpt.aspx", "HelpPage.Html", "15", "3");
        dt.Rows.Add("7136", "Transport", "Report", "TPR16", "StageWise Student Details Report", "Student_Stage_Count.aspx", "HelpPage.Html", "16", "3");
        dt.Rows.Add("7137", "Transport", "Report", "TPR17", "Bus Pass Print", "BusPassPrint.aspx", "HelpPage.Html", "17", "3");
        dt.Rows.Add("7138", "Transport", "Report", "TPR18", "Cost Master Report", "CostMasterReport.aspx", "HelpPage.Html", "18", "3");
     
        return dt;
    }

    /// <summary>
    /// Upserts each catalogue row into Security_Rights_Details with one IF EXISTS UPDATE ELSE
    /// INSERT statement per row, keyed by Rights_Code. Because the try wraps the whole loop, the
    /// first failing row silently skips every row after it.
    /// </summary>
    private void EntryCheck()
    {
        DataTable dt = BuildTable();

        try
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                StringBuilder sbsql = new StringBuilder();
                string rightscode = Convert.ToString(dt.Rows[i]["RightsCode"]);

                // Existing rows get all their descriptive columns overwritten from the catalogue,
                // so edits made to these columns in the database do not survive the next page
                // load.
                sbsql.Append("IF Exists (select Rights_Code from Security_Rights_Details where  Rights_Code ='" + rightscode + "') Update Security_Rights_Details set ModuleName ='" + Convert.ToString(dt.Rows[i]["Module"]) + "',HeaderName='" + Convert.ToString(dt.Rows[i]["Header"]) + "' ,ReportId='" + Convert.ToString(dt.Rows[i]["ReportId"]) + "' ,ReportName='" + Convert.ToString(dt.Rows[i]["ReportName"]) + "' ,PageName='" + Convert.ToString(dt.Rows[i]["PageName"]) + "' ,HelpURL='" + Convert.ToString(dt.Rows[i]["HelpPage"]) + "' ,PagePriority='" + Convert.ToString(dt.Rows[i]["PagePriority"]) + "' ,HeaderPriority='" + Convert.ToString(dt.Rows[i]["HeaderPriority"]) + "' where Rights_Code ='" + rightscode + "' ELSE insert into Security_Rights_Details (ModuleName ,HeaderName ,Rights_Code ,ReportId ,ReportName ,PageName ,HelpURL ,PagePriority ,HeaderPriority ) values ('" + Convert.ToString(dt.Rows[i]["Module"]) + "','" + Convert.ToString(dt.Rows[i]["Header"]) + "','" + rightscode + "','" + Convert.ToString(dt.Rows[i]["ReportId"]) + "','" + Convert.ToString(dt.Rows[i]["ReportName"]) + "','" + Convert.ToString(dt.Rows[i]["PageName"]) + "','" + Convert.ToString(dt.Rows[i]["HelpPage"]) + "','" + Convert.ToString(dt.Rows[i]["PagePriority"]) + "','" + Convert.ToString(dt.Rows[i]["HeaderPriority"]) + "')");
                da.update_method_wo_parameter(sbsql.ToString(), "Text");
            }

        }
        catch
        {
        }
    }

    /// <summary>
    /// Logs the user out. When an entry code is in session, it is first passed to userTimeOut
    /// before the session is ended.
    /// </summary>
    protected void lb2_Click(object sender, EventArgs e)
    
    {
        if (Session["Entry_Code"] != null)
        {
            // This must run before the session is abandoned, because Entry_Code is read from the
            // session.
            da.userTimeOut(Session["Entry_Code"].ToString());

        }

       
        Session.Abandon();
        Session.Clear();
        Session.RemoveAll();
        // Signing out of forms authentication removes the authentication ticket, so the next
        // request is treated as unauthenticated.
        FormsAuthentication.SignOut();



        // Passing false lets the response finish normally instead of ending it at once with an
        // abort.
        Response.Redirect("~/Default.aspx", false);
    }

}
