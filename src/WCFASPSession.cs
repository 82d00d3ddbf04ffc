/*
 * Keeps a running per-session total in ASP.NET session state: Add reads it through GetResult, adds
 * the value and stores the sum back.
 */
namespace WCFASPSession
{
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.Web;

    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        int Add(int value);
    }

    /// <summary>
    /// Required mode makes hosting demand ASP.NET compatibility, so HttpContext.Current.Session is
    /// available.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class Service1 : IService1
    {
        public int Add(int value)
        {
            // checked throws OverflowException instead of wrapping, leaving the stored total
            // unchanged.
            int result = checked(GetResult() + value);
            HttpContext.Current.Session["Result"] = result;
            return result;
        }

        public int GetResult()
        {
            // A new session has no key yet, so the total starts at 0.
            if (HttpContext.Current.Session["Result"] == null)
            {
                HttpContext.Current.Session["Result"] = 0;
            }
            return (int)HttpContext.Current.Session["Result"];
        }
    }
}
