namespace WebAPIIntegration
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::Telerik.Web.UI.RadClientDataSource RadClientDataSource1;
    }
}
