<%@ WebHandler Language="C#" Class="KpiImage" %>
using System;
using System.Web;
using KpiFrame.Model;

/// <summary>
/// Draws the KPI list named by the query (site, web, list) as a PNG.
/// </summary>
public class KpiImage : IHttpHandler
{
    public bool IsReusable
    {
        get { return false; }
    }

    public void ProcessRequest(HttpContext context)
    {
        HttpRequest request = context.Request;
        using (KpiList list = new KpiList(new Uri(request.QueryString["site"]), request.QueryString["web"], request.QueryString["list"]))
        {
            list.Connect();
            context.Response.ContentType = "image/png";
            list.CreateImage(context.Response.OutputStream);
        }
    }
}
