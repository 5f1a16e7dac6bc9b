using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AlmeRa.WebUpDate
{
    /// <summary>
    /// Client of the update web service (SOAP 1.1), in the shape a web reference generates. The
    /// address comes from the appSetting AlmeRa_WebUpDate_UpDate in App.config.
    /// </summary>
    [WebServiceBinding(Name = "UpDateSoap", Namespace = "http://tempuri.org/")]
    public class UpDate : SoapHttpClientProtocol
    {
        // Read once, before the first client exists: under Mono, System.Web.Services takes over
        // the configuration system when it starts, and App.config can't be read after that.
        private static readonly string DefaultUrl = ConfigurationManager.AppSettings["AlmeRa_WebUpDate_UpDate"];

        public UpDate()
        {
            this.Url = DefaultUrl;
        }

        /// <summary>
        /// The version number the server publishes for the given version file name.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetVerNumer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetVerNumer(string fileName)
        {
            object[] results = this.Invoke("GetVerNumer", new object[] { fileName });
            return (string)results[0];
        }
    }
}
