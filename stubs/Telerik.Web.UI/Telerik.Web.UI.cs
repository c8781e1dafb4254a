// Stand-in for the Telerik.Web.UI control library: only the members that WebForm1.aspx sets, bound in the browser.
using System.Web.UI;

namespace Telerik.Web.UI
{
    /// <summary>
    /// The stand-in's scripts need no script library, so the manager renders nothing.
    /// </summary>
    public class RadScriptManager : Control
    {
    }
    public class ClientDataSourceSelect
    {
        public string Url { get; set; }
    }
    public class WebServiceDataSourceSettings
    {
        public ClientDataSourceSelect Select { get; } = new ClientDataSourceSelect();
    }
    public class ClientDataSourceSettings
    {
        public WebServiceDataSourceSettings WebServiceDataSourceSettings { get; } = new WebServiceDataSourceSettings();
    }
    [ParseChildren(true)]
    public class RadClientDataSource : Control
    {
        public ClientDataSourceSettings DataSource { get; } = new ClientDataSourceSettings();
        /// <summary>
        /// In the browser, fetches the select URL as JSON and keeps the items to come under the client id.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<script>window['" + ClientID + "'] = fetch('" + DataSource.WebServiceDataSourceSettings.Select.Url
                + "').then(r => r.json());</script>");
        }
    }
    public class RadGrid : Control
    {
        public string ClientDataSourceID { get; set; }
        /// <summary>
        /// Renders an empty table that, once the data source's items arrive, gets a header row of the
        /// first item's field names and one row per item.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<table id='" + ClientID + "'></table><script>window['" + NamingContainer.FindControl(ClientDataSourceID).ClientID
                + "'].then(items => items.forEach((item, i) => {"
                + " var table = document.getElementById('" + ClientID + "'), fields = Object.keys(item);"
                + " if (i == 0) { var head = table.createTHead().insertRow();"
                + " fields.forEach(f => head.appendChild(document.createElement('th')).textContent = f); }"
                + " var row = table.insertRow(); fields.forEach(f => row.insertCell().textContent = item[f]); }));</script>");
        }
    }
}
