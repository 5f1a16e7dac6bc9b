// Stand-in for SHDocVw.IWebBrowser2, the COM interface of Internet Explorer's browser
// control. There is no COM here: only the member that EWebBrowser uses is declared.
namespace SHDocVw
{
    public interface IWebBrowser2
    {
        // True keeps the browser from showing script-error and other dialog boxes.
        bool Silent { get; set; }
    }
}
