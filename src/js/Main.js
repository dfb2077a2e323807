// 打印 <!--startprint--> 与 <!--endprint--> 之间的内容, 打印后恢复页面
function preview() {
    var body = document.body.innerHTML;
    var start = body.lastIndexOf("<!--startprint-->") + "<!--startprint-->".length;
    var end = body.indexOf("<!--endprint-->", start);
    document.body.innerHTML = body.substring(start, end);
    window.print();
    document.body.innerHTML = body;
}
