/*
 * Provides a shared fixture that starts the site once and runs SQL through the mariadb client. A
 * Browser keeps cookies and the last page, and rebuilds that page's form for Web Forms postbacks.
 * A generic list-page check is built on both. Get has to precede Post or Click, because a postback
 * sends the fields parsed from the previous response with the given changes applied.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Web.Tests;

// Starts the site with run.sh (FRESH_DB=1) on a free port for the whole test run.
public sealed class SiteFixture : IDisposable
{
    public readonly int Port;
    readonly Process process;
    /// <summary>
    /// Output and error lines arrive on separate threads, hence the lock, and the collected log
    /// goes into the startup failure message.
    /// </summary>
    readonly StringBuilder log = new();

    public SiteFixture()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "run.sh"))) root = Path.GetDirectoryName(root);
        Port = FreePort();
        var start = new ProcessStartInfo("bash", "run.sh") { WorkingDirectory = root, RedirectStandardOutput = true, RedirectStandardError = true };
        start.Environment["PORT"] = Port.ToString();
        start.Environment["FRESH_DB"] = "1";
        process = Process.Start(start);
        process.OutputDataReceived += (_, e) => { lock (log) log.AppendLine(e.Data); };
        process.ErrorDataReceived += (_, e) => { lock (log) log.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        using var http = new HttpClient { Timeout = TimeSpan.FromMinutes(3) };
        // Polls Login.aspx every two seconds for up to ten minutes, and each single request may
        // itself take up to three minutes.
        for (var deadline = DateTime.Now.AddMinutes(10); ; Thread.Sleep(2000))
        {
            if (process.HasExited || DateTime.Now > deadline) throw new Exception("site did not start:\n" + log);
            // A refused connection or a timeout surfaces through .Result as an AggregateException
            // and just means another try; a non-success status also keeps the loop waiting.
            try { if (http.GetAsync($"http://127.0.0.1:{Port}/Login.aspx").Result.IsSuccessStatusCode) break; } catch (AggregateException) { }
        }
    }

    /// <summary>
    /// Binding port 0 lets the OS choose a free port, which is returned only if port plus one can
    /// also be bound at that moment; otherwise the loop asks again.
    /// </summary>
    static int FreePort()
    {
        while (true)
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            try { var next = new TcpListener(IPAddress.Loopback, port + 1); next.Start(); next.Stop(); return port; } catch (SocketException) { }
        }
    }

    /// <summary>
    /// Each call gets a new cookie container, hence a fresh session.
    /// </summary>
    public Browser Browser() => new(Port);

    // Runs SQL on the site's database and returns the rows, tab separated.
    public string Sql(string sql)
    {
        // -N drops the column header and -B prints tab-separated rows, so a one-value query
        // returns just that value; utf8mb4 carries the Chinese names.
        var start = new ProcessStartInfo("mariadb", "--protocol=tcp -h127.0.0.1 -P3307 -uroot --default-character-set=utf8mb4 -N -B 车辆管理")
        { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        using var p = Process.Start(start);
        p.StandardInput.Write(sql);
        p.StandardInput.Close();
        var output = p.StandardOutput.ReadToEnd();
        var error = p.StandardError.ReadToEnd();
        p.WaitForExit();
        // A non-zero exit fails the calling test with the client's error text.
        Assert.True(p.ExitCode == 0, error);
        // Trimming removes the trailing newline; several rows stay newline-separated, and a query
        // with no rows gives an empty string.
        return output.Trim();
    }

    public void Dispose()
    {
        process.Kill(true);
        process.WaitForExit();
    }
}

/// <summary>
/// Every test class marked with the site collection shares one SiteFixture, and xUnit does not run
/// tests of one collection in parallel.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFixture> { }

// Speaks to the site as a browser would: cookies, and Web Forms postbacks of the last page.
public sealed class Browser
{
    readonly HttpClient http;
    public readonly CookieContainer Cookies = new();
    public string Page = "";
    public HttpStatusCode Status;
    public bool AllowError;

    public Browser(int port)
    {
        // Redirects are followed, so after a submit Page holds the page the site redirected to.
        http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true })
        { BaseAddress = new Uri($"http://127.0.0.1:{port}/"), Timeout = TimeSpan.FromMinutes(3) };
    }

    public string Get(string path) => Page = Read(http.GetAsync(path).Result);

    // Posts the form of the last page back with its fields, changed by the given ones (null removes a field).
    public string Post(string path, params (string name, string value)[] changes)
    {
        // Fields come from Page, so the form posted is the one from the last page fetched.
        var fields = Fields(Page);
        foreach (var (name, value) in changes)
            if (value == null) fields.Remove(name); else fields[name] = value;
        return Page = Read(http.PostAsync(path, new FormUrlEncodedContent(fields)).Result);
    }

    /// <summary>
    /// Adds __EVENTTARGET as __doPostBack would, placed last so it overrides any earlier target.
    /// Fields skips submit buttons, so only controls named in the changes count as clicked.
    /// </summary>
    public string Click(string path, string target, params (string name, string value)[] changes) =>
        Post(path, changes.Append(("__EVENTTARGET", target)).ToArray());

    string Read(HttpResponseMessage response)
    {
        var body = response.Content.ReadAsStringAsync().Result;
        Status = response.StatusCode;
        Assert.True(AllowError || response.IsSuccessStatusCode, body);
        return body;
    }

    /// <summary>
    /// Collects named inputs except submit, button, reset and file types, keeping only checked
    /// checkboxes, then selects and textareas. A checked checkbox without a value gives "on", and
    /// an input without a type counts as text.
    /// </summary>
    public static Dictionary<string, string> Fields(string page)
    {
        var fields = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(page, "<input[^>]*>"))
        {
            string name = Attr(m.Value, "name"), type = Attr(m.Value, "type") ?? "text";
            if (name == null || type is "submit" or "button" or "reset" or "file") continue;
            if (type == "checkbox" && !m.Value.Contains("checked")) continue;
            fields[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? (type == "checkbox" ? "on" : ""));
        }
        // The name must be the select's first attribute; the value is the selected option, else
        // the first option as a browser defaults, and a select without options is left out.
        foreach (Match m in Regex.Matches(page, "<select name=\"([^\"]*)\".*?</select>", RegexOptions.Singleline))
        {
            var option = Regex.Match(m.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            if (!option.Success) option = Regex.Match(m.Value, "<option value=\"([^\"]*)\"");
            if (option.Success) fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(option.Groups[1].Value);
        }
        foreach (Match m in Regex.Matches(page, "<textarea name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value.TrimStart('\r', '\n'));
        return fields;
    }

    static string Attr(string tag, string name)
    {
        // Matches only double-quoted attributes preceded by a space, and returns the raw undecoded
        // value or null when absent.
        var m = Regex.Match(tag, $" {name}=\"([^\"]*)\"");
        return m.Success ? m.Groups[1].Value : null;
    }

    // The alert texts the last page wrote.
    public string[] Alerts => Regex.Matches(Page, @"alert\('([^']*)'\)").Select(m => m.Groups[1].Value).ToArray();

    /// <summary>
    /// Tags become spaces and whitespace runs collapse before entities are decoded, so
    /// &lt;td&gt;a&lt;/td&gt;&lt;td&gt;b&lt;/td&gt; reads " a b ".
    /// </summary>
    public string Text => WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Page, "<[^>]+>", " "), @"\s+", " "));

    public string Cookie(string name) => Cookies.GetCookies(http.BaseAddress)[name]?.Value;

    public string Value(string field) => Fields(Page).TryGetValue(field, out var v) ? v : null;

    // The grid row (tr) that shows the given cell text.
    public string Row(string cell) =>
        Regex.Matches(Page, "<tr[^>]*>.*?</tr>", RegexOptions.Singleline).Select(m => m.Value).First(r => r.Contains(">" + cell + "<"));

    // The postback target of the last link in the row that shows the cell (the 删除 ButtonColumn).
    public string DeleteTarget(string cell) =>
        Regex.Matches(Row(cell), @"__doPostBack\(&#39;([^&]+)&#39;").Last().Groups[1].Value;

    public string CheckBox(string cell) => Regex.Match(Row(cell), "name=\"([^\"]*chkExport)\"").Groups[1].Value;

    // The postback target of the grid header that sorts by the column.
    public string SortTarget(string column) =>
        Regex.Match(Page, @"__doPostBack\(&#39;([^&]+)&#39;,&#39;&#39;\)"" style=""color:White;"">" + column + "</a>").Groups[1].Value;

    /// <summary>
    /// Counts only checkboxes whose type attribute comes before checked in the tag, across the
    /// whole page.
    /// </summary>
    public int CountChecked => Regex.Matches(Page, "type=\"checkbox\"[^>]*checked").Count;
}

public static class ListPage
{
    // Exercises a list page on 21 new rows whose column holds prefix-01 .. prefix-21: the delete confirms,
    // search, paging, page size, sort both ways kept over a change of page size, delete, select all, invert, batch delete and 返回.
    // where: the rows the page lists when no search is set.
    public static void Check(SiteFixture site, string page, string table, string column, string where = "1=1", string extraColumns = "", string extraValues = "")
    {
        var prefix = "L" + Guid.NewGuid().ToString("N")[..6];
        // All 21 rows go into one insert; two-digit numbers make text order match numeric order,
        // and extraValues lands inside each tuple after the value.
        site.Sql($"insert into [{table}] ([{column}]{extraColumns}) values " +
            string.Join(",", Enumerable.Range(1, 21).Select(i => $"('{prefix}-{i:00}'{extraValues})")));
        var b = site.Browser();
        b.Get(page);
        Assert.Contains("是否批量删除已选择的数据", b.Page);

        b.Post(page, ("dplField", column), ("txtWhereValue", prefix), ("Button1", "查询"));
        Assert.Matches(@"页次: 1/2 总数: 21 ", b.Text);
        Assert.Contains("真得要删除吗", b.Row($"{prefix}-01"));
        b.Click(page, "pageLinkButton4");
        Assert.Matches(@"页次: 2/2 ", b.Text);
        Assert.Contains($"{prefix}-21", b.Page);
        Assert.DoesNotContain($"{prefix}-01", b.Page);
        b.Click(page, "pageDropDownList1", ("pageDropDownList1", "1页"));
        Assert.Matches(@"页次: 1/2 ", b.Text);
        Assert.Contains($"{prefix}-01", b.Page);
        b.Click(page, "pageLinkButton2");
        Assert.Matches(@"页次: 2/2 ", b.Text);
        b.Click(page, "pageLinkButton3");
        Assert.Matches(@"页次: 1/2 ", b.Text);
        b.Click(page, "pageDropDownListPer", ("pageDropDownListPer", "50"));
        Assert.Matches(@"页次: 1/1 总数: 21 ", b.Text);

        b.Click(page, b.SortTarget(column));
        Assert.True(b.Page.IndexOf($"{prefix}-01") < b.Page.IndexOf($"{prefix}-21"));
        b.Click(page, b.SortTarget(column));
        Assert.True(b.Page.IndexOf($"{prefix}-21") < b.Page.IndexOf($"{prefix}-01"));
        // The descending sort survives the page-size change: page one holds -21 down to -02, so
        // -01 falls on page two.
        b.Click(page, "pageDropDownListPer", ("pageDropDownListPer", "20"));
        Assert.Contains($"{prefix}-21", b.Page);
        Assert.DoesNotContain($"{prefix}-01", b.Page);

        b.Click(page, b.DeleteTarget($"{prefix}-05"));
        Assert.Equal("0", site.Sql($"select count(*) from [{table}] where [{column}]='{prefix}-05'"));
        Assert.Matches(@"总数: 20 ", b.Text);

        // After deleting -05, 20 rows remain and fit one 20-row page, so selecting all checks 20
        // boxes.
        b.Post(page, ("cmdSelectAll", "全选"));
        Assert.Equal(20, b.CountChecked);
        b.Post(page, ("cmdSelectAll1", "反选"));
        Assert.Equal(0, b.CountChecked);
        b.Post(page, (b.CheckBox($"{prefix}-06"), "on"), (b.CheckBox($"{prefix}-07"), "on"), ("cmdDelALL", "批量删除"));
        // Checking -06 and -07 by their field names and deleting takes 20 rows down to 18.
        Assert.Equal("18", site.Sql($"select count(*) from [{table}] where [{column}] like '{prefix}-%'"));
        Assert.DoesNotContain($"{prefix}-06", b.Page);

        b.Post(page, ("Button2", "返回"));
        Assert.Equal("", b.Value("txtWhereValue"));
        // 返回 clears the search, so the total has to equal every row the page lists, rows of other
        // tests included.
        Assert.Matches($@"总数: {site.Sql($"select count(*) from [{table}] where {where}")} ", b.Text);
    }
}
