/*
 * Covers the repair records of an inspection and confirms each outcome by SQL. The list must show
 * only one inspection's repairs. A repair is added from the lookup dropdowns, then edited and
 * viewed. Resubmitting the inspection must change its status.
 */
using System;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class RepairTests(SiteFixture site)
{
    [Fact]
    public void Repairs_list_shows_one_inspection_and_pages_sorts_searches_and_deletes()
    {
        string id = InspectionTests.NewInspection(site, "客车"), other = InspectionTests.NewInspection(site, "客车");
        site.Sql($"insert into 维修 (检测ID,更换零件) values ({other},'别的检测的零件')");
        // The extra column and value give all 21 rows this inspection's ID, and the where clause
        // makes the final total count only this inspection's repairs.
        ListPage.Check(site, "wx_Manage.aspx?ID=" + id, "维修", "更换零件", $"检测ID={id}", ",[检测ID]", "," + id);
        var b = site.Browser();
        b.Get("wx_Manage.aspx?ID=" + id);
        Assert.DoesNotContain("别的检测的零件", b.Page);
    }

    [Fact]
    public void Repair_is_added_from_the_lists_edited_and_viewed()
    {
        var id = InspectionTests.NewInspection(site, "客车");
        string part = "刹车片" + Guid.NewGuid().ToString("N")[..6], shop = "修理厂" + Guid.NewGuid().ToString("N")[..6];
        site.Sql($"insert into 零件更换 (零件更换) values ('{part}'); insert into 维修厂名称 (维修厂名称) values ('{shop}'), ('{shop}二')");
        var b = site.Browser();
        b.Get("wx_Manage.aspx?ID=" + id);
        Assert.Contains("href=\"wx_Edit.aspx\"", b.Page);
        b.Get("wx_Edit.aspx");
        (string, string)[] repair = [("TextBox2$DropDownList1", part), ("TextBox3$DropDownList1", shop), ("TextBox4", "2024-03-05"), ("Button1", "提交")];
        // Changes apply in order, so the trailing empty TextBox4 overrides the date in the array
        // and triggers the required-field alert.
        b.Post("wx_Edit.aspx", [.. repair, ("TextBox4", "")]);
        Assert.Equal(["必填项不得为空!"], b.Alerts);
        b.Post("wx_Edit.aspx", repair);
        Assert.Contains("window.close()", b.Page);
        // The row is looked up by this inspection's ID although wx_Edit.aspx was requested without
        // one, so the earlier wx_Manage.aspx?ID= visit by the same Browser is part of the setup;
        // the client prints the date with a zero time.
        Assert.Equal($"{part}\t{shop}\t2024-03-05 00:00:00", site.Sql($"select 更换零件, 维修厂商, 维修日期 from 维修 where 检测ID={id}"));

        var repairId = site.Sql($"select ID from 维修 where 检测ID={id}");
        b.Get("wx_Edit.aspx?ID=" + repairId);
        Assert.Equal(shop, b.Value("TextBox3$DropDownList1"));
        // Only the shop changes, and the other fields are posted back as the edit page showed
        // them, which the next assertion checks.
        b.Post("wx_Edit.aspx?ID=" + repairId, ("TextBox3$DropDownList1", shop + "二"), ("Button1", "提交"));
        Assert.Equal($"{id}\t{shop}二\t2024-03-05 00:00:00", site.Sql($"select 检测ID, 维修厂商, 维修日期 from 维修 where ID={repairId}"));

        b.Get("wx_View.aspx?ID=" + repairId);
        Assert.Contains($"检测ID {id} 更换零件 {part} 维修厂商 {shop}二 维修日期 2024/3/5", b.Text);
    }

    [Fact]
    public void Resubmitting_sets_the_inspection_to_repair()
    {
        var id = InspectionTests.NewInspection(site, "客车", "不合格");
        var b = site.Browser();
        b.Get("wx_Manage.aspx?ID=" + id);
        // The reply script reloads the opening window and closes this one, and the status change
        // is then read from the database.
        b.Post("wx_Manage.aspx?ID=" + id, ("Button3", "将车辆 再次提交检测"));
        Assert.Contains("window.opener.location.href=window.opener.location.href;window.close()", b.Page);
        Assert.Equal("修理", site.Sql($"select 状态 from 检测 where ID={id}"));
    }
}
