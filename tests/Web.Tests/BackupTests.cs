/*
 * BackupTests presses the backup and restore buttons and checks the error each one reaches.
 * ScriptTests loads a fixed list of pages and checks that each one links the script files whose
 * functions its markup calls, and that every linked file can be fetched and defines functions.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace Web.Tests;

// backup database / restore database need SQL Server; here each button reaches its error path.
[Collection("site")]
public class BackupTests(SiteFixture site)
{
    [Fact]
    public void Backup_shows_the_database_error()
    {
        var b = site.Browser();
        b.Get("Date_BAk.aspx");
        // Without AllowError the 500 response would fail the request; here the status and the
        // database's error text are the things being checked.
        b.AllowError = true;
        b.Post("Date_BAk.aspx", ("Button1", "数库备份"));
        Assert.Equal(HttpStatusCode.InternalServerError, b.Status);
        Assert.Contains("You have an error in your SQL syntax", b.Page);
    }

    [Fact]
    public void Restore_without_a_backup_file_is_refused()
    {
        var b = site.Browser();
        b.Get("Date_Revert.aspx");
        // The restore form must be multipart to carry a file. Posting it with no file gives the
        // refusal alert.
        Assert.Contains("enctype=\"multipart/form-data\"", b.Page);
        b.Post("Date_Revert.aspx", ("Button1", "开始还原"));
        Assert.Equal(["请输入正确的还原文件"], b.Alerts);
    }
}

[Collection("site")]
public class ScriptTests(SiteFixture site)
{
    [Fact]
    public void Every_page_gets_the_scripts_it_calls()
    {
        var b = site.Browser();
        foreach (var page in new[] { "cl_Manage.aspx", "cl_Edit.aspx", "jc_Edit.aspx", "wx_Edit.aspx", "TJ.aspx", "jc_Manage.aspx", "wx_Manage.aspx", "cllx_Manage.aspx",
            "fdjxh_Manage.aspx", "ljgh_Manage.aspx", "wxcmc_Manage.aspx", "tblAdmin_Manage.aspx", "jc_op.aspx?ID=0" })
        {
            var html = b.Get(page);
            // Collects the src attribute of every script tag on the page.
            var scripts = System.Text.RegularExpressions.Regex.Matches(html, "<script src=\"([^\"]*)\"").Select(m => m.Groups[1].Value).ToArray();
            if (html.Contains("preview()")) Assert.Contains("js/Main.js", scripts);
            if (html.Contains("setday(this)") || html.Contains("calendar()") || html.Contains("WdatePicker()")) Assert.Contains("js/calendar.js", scripts);
            // Every linked script must load and contain at least one function.
            foreach (var script in scripts) Assert.Contains("function ", b.Get(script));
        }
        Assert.Contains("function preview()", b.Get("js/Main.js"));
        var calendar = b.Get("js/calendar.js");
        Assert.Contains("function setday(input)", calendar);
        Assert.Contains("function calendar()", calendar);
        Assert.Contains("function WdatePicker()", calendar);
    }
}
