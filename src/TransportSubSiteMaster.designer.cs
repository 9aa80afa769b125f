public partial class TransportSubSiteMaster
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl MainDivIdValue;
    protected global::System.Web.UI.WebControls.Label lblcolname;
    protected global::System.Web.UI.WebControls.Image img_stfphoto;
    protected global::System.Web.UI.WebControls.Image imgstdphoto;
    protected global::System.Web.UI.WebControls.Label lbslstaffname;
    protected global::System.Web.UI.WebControls.Label lbldesignation;
    protected global::System.Web.UI.WebControls.Label lbldept;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl MasterList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tabs1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl OperationList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tabs2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl ReportList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tabs3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl ChartList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl tabs4;
}
