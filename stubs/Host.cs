// Stands in for IIS running WCF in ASP.NET compatibility mode: one session, one Add per argument.
namespace WCFASPSession
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.SessionState;

    public static class Host
    {
        public static void Main(string[] args)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("", new SessionStateItemCollection(), null, 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            foreach (string value in args)
            {
                Console.WriteLine(new Service1().Add(int.Parse(value)));
            }
        }
    }
}
