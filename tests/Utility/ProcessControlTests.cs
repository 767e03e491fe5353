/*
 * Checks the URLs that ProcessControl builds. Each test installs a fake HttpContext whose
 * application path is the given virtual directory, then compares the relative URLs produced for
 * pages, query strings and the stylesheet. HttpContext.Current is cleared in finally so the fake
 * request does not carry over into other tests.
 */
using System.IO;
using System.Web;
using System.Web.Hosting;
using TALVEREL.WebView.Utility;
using Xunit;

namespace TALVEREL.Tests.Utility
{
    public class ProcessControlTests
    {
        private static void Request(string appPath)
        {
            // SimpleWorkerRequest needs a physical folder, so the temp folder is used, and
            // response output goes to a StringWriter that nothing reads.
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest(appPath, Path.GetTempPath(), "Default.aspx", "", new StringWriter()));
        }

        [Fact]
        public void PagesLieUnderTheVirtualDirectory()
        {
            Request("/portal");
            try
            {
                Assert.Equal("/portal/PatMain.aspx?kac5e21cei32nn29mvn23agd=42&currentItem=Notes", ProcessControl.GetPatientMain("42", "Notes"));
                // Query values are URL-encoded: spaces become '+' here, and '&' becomes %26 below.
                Assert.Equal("/portal/noAccess.aspx?close=True&message=No+access+here", ProcessControl.GetAccessDeniedURL(true, "No access here"));
                Assert.Equal("/portal/noAccess.aspx?es=true&isk=True", ProcessControl.GetEndSessionURL(true));
                // Without the argument, the isk parameter is left off.
                Assert.Equal("/portal/noAccess.aspx?es=true", ProcessControl.GetEndSessionURL());
                Assert.Equal("/portal/ErrorAPI.aspx?message=a%26b", ProcessControl.GetAPIErrorURL("a&b"));
                Assert.Equal("/portal/PatSearch.aspx?selector=False", ProcessControl.GetPatientSearch(false));
                Assert.Equal("/portal/CSS/main.css", ProcessControl.GetMainCSSURL());
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void AtTheWebRootPagesStartWithOneSlash()
        {
            Request("/");
            try
            {
                // At the web root, the application path "/" and the page name are joined with a
                // single slash.
                Assert.Equal("/PatSearch.aspx", ProcessControl.GetPatientSearch());
                Assert.Equal("PatMain.aspx", URLConstants.GetConstantValue("PATIENT_MAIN"));
                // Constant names are matched with case, and an unknown name gives an empty string.
                Assert.Equal("", URLConstants.GetConstantValue("patient_main"));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
