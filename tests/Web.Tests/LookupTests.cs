/*
 * Drives the add, edit and view pages of three single-field lookup tables through a Browser and
 * checks the stored rows with direct SQL. Each add-and-edit test posts an empty value first,
 * expecting the required-field alert. It then adds a unique name, finds the row's ID by SQL, and
 * edits and views that row. Each table also gets the shared list-page check.
 */
using System;
using Xunit;

namespace Web.Tests;

// Engine models (发动机型号), parts (零件更换) and repair shops (维修厂名称).
[Collection("site")]
public class LookupTests(SiteFixture site)
{
    [Fact]
    public void Engine_model_is_added_edited_and_viewed()
    {
        // The verbatim literal keeps the backslash, so the name is EQ, a backslash and the first
        // six hex digits of a new GUID, which makes it unique per run.
        var name = @"EQ\" + Guid.NewGuid().ToString("N")[..6];
        var b = site.Browser();
        // The Get must come first, because Post rebuilds its form, hidden fields included, from
        // the last page fetched.
        b.Get("fdjxh_Edit.aspx");
        b.Post("fdjxh_Edit.aspx", ("TextBox2", ""), ("Button1", "提交"));
        Assert.Equal(["必填项不得为空!"], b.Alerts);
        b.Post("fdjxh_Edit.aspx", ("TextBox2", name), ("Button1", "提交"));
        // A successful submit ends on the management page, because the Browser follows redirects.
        Assert.Contains("发动机型号管理", b.Page);
        var id = site.Sql($"select ID from 发动机型号 where 发动机型号='{name}'");
        b.Get("fdjxh_Edit.aspx?ID=" + id);
        Assert.Equal(name, b.Value("TextBox2"));
        b.Post("fdjxh_Edit.aspx?ID=" + id, ("TextBox2", name + "改"), ("Button1", "提交"));
        b.Get("fdjxh_View.aspx?ID=" + id);
        // Text turns tags into spaces and collapses whitespace, so each label and its value appear
        // separated by one space.
        Assert.Contains($"发动机型号 {name}改", b.Text);
    }

    [Fact]
    public void Part_is_added_edited_and_viewed()
    {
        var name = "滤清器" + Guid.NewGuid().ToString("N")[..6];
        var b = site.Browser();
        b.Get("ljgh_Edit.aspx");
        b.Post("ljgh_Edit.aspx", ("TextBox2", ""), ("Button1", "提交"));
        Assert.Equal(["必填项不得为空!"], b.Alerts);
        b.Post("ljgh_Edit.aspx", ("TextBox2", name), ("Button1", "提交"));
        Assert.Contains("零件更换管理", b.Page);
        var id = site.Sql($"select ID from 零件更换 where 零件更换='{name}'");
        b.Get("ljgh_Edit.aspx?ID=" + id);
        Assert.Equal(name, b.Value("TextBox2"));
        b.Post("ljgh_Edit.aspx?ID=" + id, ("TextBox2", name + "改"), ("Button1", "提交"));
        b.Get("ljgh_View.aspx?ID=" + id);
        Assert.Contains($"零件更换 {name}改", b.Text);
    }

    [Fact]
    public void Repair_shop_is_viewed()
    {
        var name = "修理厂" + Guid.NewGuid().ToString("N")[..6];
        // No edit page is driven for repair shops, so the row is inserted straight into the table.
        site.Sql($"insert into 维修厂名称 (维修厂名称) values ('{name}')");
        var b = site.Browser();
        b.Get("wxcmc_View.aspx?ID=" + site.Sql($"select ID from 维修厂名称 where 维修厂名称='{name}'"));
        Assert.Contains($"维修厂名称 {name}", b.Text);
    }

    [Fact]
    public void Engine_models_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "fdjxh_Manage.aspx", "发动机型号", "发动机型号");

    [Fact]
    public void Parts_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "ljgh_Manage.aspx", "零件更换", "零件更换");

    [Fact]
    public void Repair_shops_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "wxcmc_Manage.aspx", "维修厂名称", "维修厂名称");
}
