/*
 * Checks two statistics pages. TJ.aspx counts inspections and passes per vehicle type, in a table
 * and two pie charts, with an optional date range and column sorting. admin_old/tj.aspx tallies
 * parts per locomotive from rows seeded by SQL.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class StatisticsTests(SiteFixture site)
{
    /// <summary>
    /// Extracts the table under the given caption and turns tags into spaces without collapsing
    /// them, hence the double spaces in the patterns; the table has to sit on one line, since the
    /// dot here does not match line breaks.
    /// </summary>
    static string Pie(Browser b, string title) =>
        Regex.Replace(Regex.Match(b.Page, $"<caption>{title}</caption>(.*?)</table>").Groups[1].Value, "<[^>]+>", " ");

    [Fact]
    public void Inspections_are_counted_per_vehicle_type_in_the_table_and_both_pies()
    {
        string a = "统计甲" + Guid.NewGuid().ToString("N")[..4], c = "统计乙" + Guid.NewGuid().ToString("N")[..4];
        InspectionTests.NewInspection(site, a, "合格", "2024-01-10");
        InspectionTests.NewInspection(site, a, "不合格", "2024-01-31 18:00");
        InspectionTests.NewInspection(site, a, "合格", "2023-05-01");
        InspectionTests.NewInspection(site, c, "合格", "2024-01-01");
        var b = site.Browser();
        b.Get("TJ.aspx");
        // Type a has three inspections, two of them passing, and 2 of 3 is shown as 66%.
        Assert.Contains($" {a} 3 2 66% ", b.Text);
        Assert.Contains($" {c} 1 1 100% ", b.Text);
        Assert.Matches($"  {a}  3  [0-9.]+%", Pie(b, "全部检测车辆类型比例"));
        Assert.Matches($"  {a}  2  [0-9.]+%", Pie(b, "全部检测车辆类型合格比例"));

        // The range keeps the inspections of 2024-01-10 and 2024-01-31 18:00, so the end date
        // covers its whole day, and drops the 2023 one: 2 in total, 1 passing, 50%.
        b.Post("TJ.aspx", ("T1", "2024-01-01"), ("T2", "2024-01-31"), ("Button1", "统计"));
        Assert.Contains($" {a} 2 1 50% ", b.Text);
        Assert.Contains($" {c} 1 1 100% ", b.Text);
        Assert.Matches($"  {a}  2  [0-9.]+%", Pie(b, "全部检测车辆类型比例"));
        Assert.Matches($"  {a}  1  [0-9.]+%", Pie(b, "全部检测车辆类型合格比例"));

        b.Post("TJ.aspx", ("Button2", "返回"));
        Assert.Contains($" {a} 3 2 66% ", b.Text);
    }

    [Fact]
    public void Inspections_of_the_statistics_page_sort_by_a_column()
    {
        InspectionTests.NewInspection(site, "排序", "新建", "2024-02-01");
        InspectionTests.NewInspection(site, "排序", "新建", "2023-02-01");
        var b = site.Browser();
        b.Get("TJ.aspx");
        b.Click("TJ.aspx", b.SortTarget("检测时间"));
        var dates = Regex.Matches(b.Page, @">(\d{4}-\d\d-\d\d)</td>");
        Assert.True(dates.Count > 1);
        // Dates in yyyy-MM-dd form compare ordinally in date order, so no date may exceed the one
        // after it.
        for (int i = 1; i < dates.Count; i++)
            Assert.True(string.CompareOrdinal(dates[i - 1].Groups[1].Value, dates[i].Groups[1].Value) <= 0, b.Text);
    }

    [Fact]
    public void Locomotive_parts_are_counted_per_locomotive_with_overdue_detections_after_10_and_21_days()
    {
        var locomotive = "J" + Guid.NewGuid().ToString("N")[..6];
        // Seeds three part assignments (two arrived, one not), one part in transit and three stock
        // rows with times set relative to now(), then expects the header and the matching count
        // row.
        site.Sql($"insert into 机车 (机车,类型) values ('{locomotive}',0);" +
            $"insert into 配件分配 (机车号,发动机型号,到货状态,移交者) values ('{locomotive}','M1','1-已到货','{locomotive}'),('{locomotive}','M2','1-已到货','{locomotive}'),('{locomotive}','M3','2-未到货','{locomotive}');" +
            $"insert into 配件在途 (机车号,发动机型号) values ('{locomotive}','M4');" +
            $"insert into 物资出入库 (机车号,发动机型号,接收时间,移交时间,修车时间,出车时间,故障检测时间) values " +
            $"('{locomotive}','E',now(),null,null,null,now() - interval 3 day)," +
            $"('{locomotive}','F',now(),null,now() - interval 30 day,null,now() - interval 30 day)," +
            $"('{locomotive}','G',null,now(),now(),now(),null)");
        var b = site.Browser();
        b.Get("admin_old/tj.aspx");
        Assert.Contains(" 机车号车数 到货 未到货 在途 接收 移交 修车 出车 检测 超期检测 超期移交 超期移交1 超期移交2 ", b.Text);
        Assert.Contains(" 3 2 1 1 1 2 1 2 1 1 1 1 1 ", b.Text);
    }
}
