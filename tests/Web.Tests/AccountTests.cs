using System;
using System.Linq;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class AccountTests(SiteFixture site)
{
    public static string NewName() => "用户" + Guid.NewGuid().ToString("N")[..6];

    // Logs the browser in as a new 检测员 made in the database.
    public static string LoginAsInspector(SiteFixture site, Browser b)
    {
        var name = NewName();
        site.Sql($"insert into tblAdmin (用户名称,密码,权限) values ('{name}','pw','检测员')");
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
        b.Post("tblAdmin_Edit.aspx", ("TextBox2", name), ("TextBox3", "p'w"), ("TextBox4", "检测员"), ("Button1", "提交"));
        b.Get("Login.aspx");
        b.Post("Login.aspx", ("TextBox2", name), ("TextBox3", "p'w"), ("Button1", "登录"));
        Assert.Contains("location.href='index_u.aspx'", b.Page);
        Assert.Equal(name, System.Net.WebUtility.UrlDecode(b.Cookie("isAdmin")));
        b.Get("index_u.aspx");
        Assert.Contains(name + " 已经登录!", b.Page);
        b.Get("index_top.aspx");
        Assert.Contains(name + " 已经登录!", b.Page);
    }

    [Fact]
    public void Login_refuses_empty_name_wrong_password_and_non_inspector()
    {
        var name = NewName();
        site.Sql($"insert into tblAdmin (用户名称,密码,权限) values ('{name}','pw','管理员')");
        var b = site.Browser();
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
        var id = site.Sql($"select ID from tblAdmin where 用户名称='{name}'");

        b.Get("tblAdmin_Edit.aspx?ID=" + id);
        Assert.Equal(name, b.Value("TextBox2"));
        Assert.Equal("管理员", b.Value("TextBox4"));
        b.Post("tblAdmin_Edit.aspx?ID=" + id, ("TextBox3", "456"), ("TextBox4", "检测员"), ("Button1", "提交"));
        Assert.Equal("456\t检测员", site.Sql($"select 密码, 权限 from tblAdmin where ID={id}"));

        b.Get("tblAdmin_View.aspx?ID=" + id);
        Assert.Contains($"用户名称 {name} 密码 456 权限 检测员", b.Text);
    }

    [Fact]
    public void Users_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "tblAdmin_Manage.aspx", "tblAdmin", "用户名称");
}
