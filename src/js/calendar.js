// 日期选择: setday(输入框); calendar() 和 WdatePicker() 用有焦点的输入框. 选中的日期写成 yyyy-MM-dd
var calendarDiv, calendarInput, calendarMonth;

function setday(input) {
    calendarInput = input;
    var d = new Date(input.value.replace(/-/g, "/"));
    calendarMonth = isNaN(d) ? new Date() : d;
    calendarMonth.setDate(1);
    if (!calendarDiv) {
        calendarDiv = document.createElement("div");
        calendarDiv.id = "calendarDiv";
        calendarDiv.style.cssText = "position:absolute;z-index:100;background:#fff;border:1px solid #5D7B9D;padding:2px;font-size:12px";
        document.body.appendChild(calendarDiv);
    }
    var r = input.getBoundingClientRect();
    calendarDiv.style.left = (r.left + window.pageXOffset) + "px";
    calendarDiv.style.top = (r.bottom + window.pageYOffset) + "px";
    calendarDraw();
}

function calendarDraw() {
    var y = calendarMonth.getFullYear(), m = calendarMonth.getMonth();
    var first = new Date(y, m, 1).getDay(), days = new Date(y, m + 1, 0).getDate();
    var html = "<a href='javascript:calendarMove(-1)'>&lt;</a> " + y + "年" + (m + 1) + "月 <a href='javascript:calendarMove(1)'>&gt;</a>"
        + " <a href='javascript:calendarClose()'>关闭</a><table><tr><td>日</td><td>一</td><td>二</td><td>三</td><td>四</td><td>五</td><td>六</td></tr><tr>";
    for (var i = 0; i < first; i++) html += "<td></td>";
    for (var d = 1; d <= days; d++) {
        html += "<td><a href='javascript:calendarPick(" + d + ")'>" + d + "</a></td>";
        if ((first + d) % 7 == 0) html += "</tr><tr>";
    }
    calendarDiv.innerHTML = html + "</tr></table>";
    calendarDiv.style.display = "";
}

function calendarMove(n) {
    calendarMonth.setMonth(calendarMonth.getMonth() + n);
    calendarDraw();
}

function calendarPick(d) {
    var m = calendarMonth.getMonth() + 1;
    calendarInput.value = calendarMonth.getFullYear() + "-" + (m < 10 ? "0" + m : m) + "-" + (d < 10 ? "0" + d : d);
    calendarClose();
}

function calendarClose() {
    calendarDiv.style.display = "none";
}

function calendar() {
    setday(document.activeElement);
}

function WdatePicker() {
    setday(document.activeElement);
}
