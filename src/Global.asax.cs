/*
 * Registers the Web API route api/{controller}/{id} when the application starts.
 */
using System;
using System.Web;
using System.Web.Http;

namespace WebAPIIntegration
{
    public class Global : HttpApplication
    {
        protected void Application_Start(Object sender, EventArgs e)
        {
            // An optional id lets api/products and api/products/5 share this one route.
            GlobalConfiguration.Configuration.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
                );
        }
    }
}
