/*
 * Tests login, logout and user administration by driving the site's pages through a Browser from
 * the shared SiteFixture and checking the database with site.Sql. NewName gives each test its own
 * user name, so tests sharing one database do not clash. NewUser and LoginAsInspector are public
 * helpers that other test classes call to create a logged-in inspector.
 */
using System;
using System.Linq;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class AccountTests(SiteFixture site)
{
    /// <summary>
    /// "用户" followed by the first six hex digits of a new GUID, so each call gives a different
    /// name.
    /// </summary>
    public static string NewName() => "用户" + Guid.NewGuid().ToString("N")[..6];

    // Makes a user at tblAdmin_Edit.aspx.
    public static string NewUser(Browser b, string right)
    {
        var name = NewName();
        b.Get("tblAdmin_Edit.aspx");
        b.Post("tblAdmin_Edit.aspx", ("TextBox2", name), ("TextBox3", "pw"), ("TextBox4", right), ("Button1", "提交"));
        return name;
    }

    // Logs the browser in as a new 检测员.
    public static string LoginAsInspector(SiteFixture site, Browser b)
    {
        var name = NewUser(b, "检测员");
        b.Get("Login.aspx");
        b.Post("Login.aspx", ("TextBox2", name), ("TextBox3", "pw"), ("Button1", "登录"));
        return name;
    }

    [Fact]
    public void Login_page_shows_its_form()
    {
        var b = site.Browser();
        b.Get("Login.aspx");
        Assert.Contains("name=\"TextBox2\"", b.Page);
        Assert.Contains("type=\"password\" name=\"TextBox3\"", b.Page);
        Assert.Contains("value=\"登录\"", b.Page);
    }

    [Fact]
    public void Inspector_made_at_tblAdmin_Edit_logs_in()
    {
        var name = NewName();
        var b = site.Browser();
        b.Get("tblAdmin_Edit.aspx");
        // A password containing a quote checks that it is stored and matched back unchanged.
        b.Post("tblAdmin_Edit.aspx", ("TextBox2", name), ("TextBox3", "p'w"), ("TextBox4", "检测员"), ("Button1", "提交"));
        b.Get("Login.aspx");
        b.Post("Login.aspx", ("TextBox2", name), ("TextBox3", "p'w"), ("Button1", "登录"));
        Assert.Contains("location.href='index_u.aspx'", b.Page);
        Assert.Null(b.Cookie("isAdmin"));
        Assert.Null(b.Cookie("isPsw"));
        b.Get("index_u.aspx");
        Assert.Contains(name + " 已经登录!", b.Page);
        b.Get("index_top.aspx");
        Assert.Contains(name + " 已经登录!", b.Page);

        // the login is kept on the server: a cookie with the name does not log in
        var other = site.Browser();
        other.Cookies.Add(new Uri($"http://127.0.0.1:{site.Port}/"), new System.Net.Cookie("isAdmin", Uri.EscapeDataString(name)));
        other.Get("index_u.aspx");
        Assert.DoesNotContain("已经登录", other.Page);
    }

    [Fact]
    public void Login_refuses_empty_name_wrong_password_and_non_inspector()
    {
        var b = site.Browser();
        var name = NewUser(b, "管理员");
        b.Get("Login.aspx");
        b.Post("Login.aspx", ("TextBox2", ""), ("TextBox3", "pw"), ("Button1", "登录"));
        Assert.Equal(["用户名不得为空!"], b.Alerts);
        b.Post("Login.aspx", ("TextBox2", name), ("TextBox3", "wrong"), ("Button1", "登录"));
        Assert.Equal(["用户名或密码错误!"], b.Alerts);
        b.Post("Login.aspx", ("TextBox2", name), ("TextBox3", "pw"), ("Button1", "登录"));
        Assert.Equal(["用户名或密码错误!"], b.Alerts);
        b.Get("index_u.aspx");
        Assert.DoesNotContain("已经登录", b.Page);
    }

    [Fact]
    public void Log_out_clears_the_login()
    {
        var b = site.Browser();
        var name = LoginAsInspector(site, b);
        b.Get("index_u.aspx");
        Assert.Contains(name + " 已经登录!", b.Page);
        b.Get("Login.aspx?ac=out");
        Assert.Contains("window.parent.location.href='index.aspx'", b.Page);
        b.Get("index_u.aspx");
        Assert.DoesNotContain("已经登录", b.Page);
    }

    [Fact]
    public void User_is_added_edited_and_viewed()
    {
        var name = NewName();
        var b = site.Browser();
        b.Get("tblAdmin_Edit.aspx");
        b.Post("tblAdmin_Edit.aspx", ("TextBox2", ""), ("Button1", "提交"));
        Assert.Equal(["必填项不得为空!"], b.Alerts);
        b.Post("tblAdmin_Edit.aspx", ("TextBox2", name), ("TextBox3", "123"), ("TextBox4", "管理员"), ("Button1", "提交"));
        Assert.Contains("用户管理", b.Page);
        Assert.Contains(name, b.Page);
        // site.Sql returns the single value as a string, which is used directly in later URLs and
        // queries.
        var id = site.Sql($"select ID from tblAdmin where 用户名称='{name}'");

        b.Get("tblAdmin_Edit.aspx?ID=" + id);
        Assert.Equal(name, b.Value("TextBox2"));
        Assert.Equal("管理员", b.Value("TextBox4"));
        Assert.Equal("", b.Value("TextBox3"));
        b.Post("tblAdmin_Edit.aspx?ID=" + id, ("TextBox3", "456"), ("TextBox4", "检测员"), ("Button1", "提交"));
        var stored = site.Sql($"select 密码 from tblAdmin where ID={id}");
        // The stored password is 48 characters long, not the plain "456" that was posted.
        Assert.Equal(48, stored.Length);
        Assert.Equal("检测员", site.Sql($"select 权限 from tblAdmin where ID={id}"));

        // an edit that leaves the password empty keeps it
        b.Get("tblAdmin_Edit.aspx?ID=" + id);
        // TextBox3 is not posted, and the stored value must stay exactly as it was; the login that
        // follows proves "456" still works.
        b.Post("tblAdmin_Edit.aspx?ID=" + id, ("Button1", "提交"));
        Assert.Equal(stored, site.Sql($"select 密码 from tblAdmin where ID={id}"));
        var user = site.Browser();
        user.Get("Login.aspx");
        user.Post("Login.aspx", ("TextBox2", name), ("TextBox3", "456"), ("Button1", "登录"));
        Assert.Contains("location.href='index_u.aspx'", user.Page);

        b.Get("tblAdmin_View.aspx?ID=" + id);
        Assert.Contains($"用户名称 {name} 密码 {stored} 权限 检测员", b.Text);
    }

    [Fact]
    public void Users_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "tblAdmin_Manage.aspx", "tblAdmin", "用户名称");
}
