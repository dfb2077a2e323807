create table [车辆] ([ID] int auto_increment primary key, [车牌号] varchar(50), [座位数] int, [车辆类型] varchar(50), [驾驶员] varchar(50), [联系电话] varchar(50), [购置日期] datetime, [载重量] float, [发动机型号] varchar(50), [车辆所在单位] varchar(100));
create table [车辆类型] ([ID] int auto_increment primary key, [车辆类型] varchar(50), [怠速CO] float, [怠速HC] float, [高怠速CO] float, [高怠速HC] float, [灯光强度] float);
create table [发动机型号] ([ID] int auto_increment primary key, [发动机型号] varchar(50));
create table [零件更换] ([ID] int auto_increment primary key, [零件更换] varchar(50));
create table [维修厂名称] ([ID] int auto_increment primary key, [维修厂名称] varchar(100));
create table [检测] ([ID] int auto_increment primary key, [车牌号] varchar(50), [行驶里程] float, [检测人员] varchar(50), [评定结论] varchar(1000), [状态] varchar(20), [检测时间] datetime,
  [机车号] varchar(50), [故障检测日期] datetime, [车型] varchar(50), [局段] varchar(50), [机务段] varchar(50), [部件出处] varchar(100));
create view [v检测] as select j.*, c.[车辆类型], t.[怠速CO], t.[怠速HC], t.[高怠速CO], t.[高怠速HC], t.[灯光强度]
  from [检测] j left join [车辆] c on c.[车牌号] = j.[车牌号] left join [车辆类型] t on t.[车辆类型] = c.[车辆类型];
create table [维修] ([ID] int auto_increment primary key, [检测ID] int, [更换零件] varchar(50), [维修厂商] varchar(100), [维修日期] datetime);
create table [tblAdmin] ([ID] int auto_increment primary key, [用户名称] varchar(50), [密码] varchar(50), [权限] varchar(20));
create table [物资出入库] ([机车号] varchar(50), [发动机型号] varchar(50), [接收时间] datetime, [移交时间] datetime, [修车时间] datetime, [出车时间] datetime, [故障检测时间] datetime);
create table [配件分配] ([机车号] varchar(50), [发动机型号] varchar(50), [到货状态] varchar(20), [移交者] varchar(50));
create table [配件在途] ([机车号] varchar(50), [发动机型号] varchar(50));
create table [机车] ([机车] varchar(50), [类型] int);
create function getdate() returns datetime return now();
