// Stand-in for the MSHTML COM interop types (Internet Explorer's document model): only the two
// members frm_Report_OffMove calls. Mono's WebBrowser has no engine, so nothing implements them here.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLWindow2 parentWindow { get; }
    }

    public interface IHTMLWindow2
    {
        object execScript(string code, string language);
    }
}
