/*
 * Sends HTTP requests to the running Default.aspx page and checks the horizontal menu it renders:
 * the top-level items a user holds, an empty list when they hold none, and a server error when the
 * parent login is not a number.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

// Requests Default.aspx as run.sh serves it, over the stand-in's stubs/menus.xml.
public class HorizontalMenuTests
{
    const string Page = "http://127.0.0.1:8080/Default.aspx";
    // No cookies: each request starts a session of its own.
    static readonly HttpClient Client = new HttpClient(new HttpClientHandler { UseCookies = false });

    [Fact]
    public async Task RendersTheTopLevelMenusTheUserHolds()
    {
        string html = await Client.GetStringAsync(Page + "?UserId=7&ParentLoginId=5");
        // Each match yields the number from the item id, the parentmenuid attribute and the link
        // text, joined by spaces, such as "1 1 Accounts".
        var items = Regex.Matches(html, "<li id='apm(\\d+)'>\\s*<a [^>]*parentmenuid=\"(\\d+)\"[^>]*>([^<]*)</a>")
            .Select(m => m.Groups[1].Value + " " + m.Groups[2].Value + " " + m.Groups[3].Value);
        // The items must appear in this order, since the sequences are compared element by
        // element.
        Assert.Equal(new[] { "1 1 Accounts", "3 3 Reports" }, items);
    }

    [Fact]
    public async Task RendersAnEmptyListForAUserWithNoMenus()
    {
        string html = await Client.GetStringAsync(Page + "?UserId=9");
        Assert.Matches("<ul>\\s*</ul>", html);
    }

    [Fact]
    public async Task FailsTheRequestWhenTheParentLoginIsNoNumber()
    {
        var response = await Client.GetAsync(Page + "?UserId=7&ParentLoginId=x");
        // GetAsync is used rather than GetStringAsync so the 500 status can be inspected instead
        // of thrown.
        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
    }
}
