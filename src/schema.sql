create table sys_clients (
	id int primary key,
	moduleId int,
	Clients_Number nvarchar(50),
	Clients_Name nvarchar(100),
	Clients_address1 nvarchar(200),
	Clients_telephone nvarchar(50),
	Clients_addtime datetime,
	Clients_SheBeiLeiXing nvarchar(50),
	State nvarchar(50),
	Clients_KeHuDengJi nvarchar(50),
	Clients_ZhuangTai nvarchar(50),
	Clients_PinPai nvarchar(50),
	Clients_XingHao nvarchar(50),
	Clients_ChePai nvarchar(50),
	Clients_BaoYangXinXi nvarchar(500),
	Clients_ZuiXinLiCheng int,
	Clients_BaoYangShiJian datetime,
	Clients_SuoZaiDanWei nvarchar(100),
	Clients_CheZhuXinXi nvarchar(500),
	Clients_CheShenYanSe nvarchar(50),
	Clients_CheLiangXinXi nvarchar(500),
	Clients_CheJiaHaoVINMa nvarchar(50),
	Clients_FaDongJiHao nvarchar(50),
	Clients_BaoYangLiCheng int,
	Clients_QiTaXinXi nvarchar(500),
	Clients_XiaCiNianShenShiJian datetime,
	Clients_XiaCiBaoXianShiJian datetime,
	Clients_BaoXianGongSi nvarchar(100),
	sysClass nvarchar(50)
);
create table manager_log (
	id int identity(1,1) primary key,
	userName nvarchar(50),
	content nvarchar(500),
	addtime datetime
);
create table sms_log (
	id int identity(1,1) primary key,
	userName nvarchar(50),
	content nvarchar(500),
	sms_log_FaSongChengGong nvarchar(50),
	sms_log_ChePai nvarchar(50),
	sms_log_ShouJiHao nvarchar(50),
	addtime datetime
);
