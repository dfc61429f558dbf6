-- tzdb: the database of 投资担保, T-SQL for SQL Server (run once on a new database, batches split by GO).
-- Sections are written area by area; keep each area's objects between its own markers.

-- ==== tables and functions ====

-- companies (gld_insertusxx_ht creates one per first run)
create table gld_gsxx(gsid int identity(1,1) primary key, gsmc char(100), rq datetime default getdate())
GO
create table gld_userdata(usid int identity(1,1) primary key, gsid int, gsmc char(100), usmc char(50), mm char(30), shz char(30), usdz char(100), usphone char(50), khh char(100), zhm char(50), zh char(50), qx char(2000), che int default 1, dl int default 1, lb char(10) default 'czy', rq datetime default getdate())
GO
create table gld_khhxx(khhid int identity(1,1) primary key, pranid int default 0, gsid int, khhmc char(50), zhlb char(30), khhdz char(50), khhphone char(50), khhlx char(50), bz char(100), lb char(10), czyid int, czymc char(30), che int default 1)
GO
create table gld_getdkkhdata(khid int identity(1,1) primary key, pranid int default 0, gsid int, mc char(100), jm char(50), dz char(100), lxr char(100), phone char(50), zjh char(50), ryzjh char(50), jgdm char(50), dhhm char(50), qzhm char(50), khh char(50), zhm char(50), zh char(50), zy char(300), lb char(10), czyid int, czymc char(30), czyid1 int, czymc1 char(30), che int default 1)
GO
create table gld_setdkkhdata(khid int identity(1,1) primary key, pranid int default 0, gsid int, mc char(100), jm char(50), dz char(100), lxr char(100), phone char(50), zjh char(50), ryzjh char(50), jgdm char(50), dhhm char(50), qzhm char(50), khh char(50), zhm char(50), zh char(50), zy char(300), lb char(10), czyid int, czymc char(30), czyid1 int, czymc1 char(30), che int default 1)
GO
create table gld_dbrdata(id int identity(1,1) primary key, gsid int, mc char(100), ryzj char(50), hrdb char(50), dz char(100), lxr char(50), dhhm char(50), khh char(50), zhm char(50), zh char(50), zy char(300), che int default 1)
GO
create table gld_dywdata(id int identity(1,1) primary key, gsid int, mc char(100), hm char(50), gg char(50), je char(100), zy char(300), che int default 1)
GO
create table gld_hyxx(hyid int identity(1,1) primary key, pranid int default 0, gsid int, hymc char(50), jm char(30), lb char(10), czyid int, czymc char(30), che int default 1)
GO
create table gld_qtsyxx(qtsyid int identity(1,1) primary key, pranid int default 0, gsid int, qtsymc char(50), jm char(30), lb char(10), czyid int, czymc char(30), che int default 1)
GO
-- expense payments; zhid 0 = cash, -1 = other
create table gld_hydata(id int identity(1,1) primary key, gsid int, ph char(20), hyid int, hymc char(50), je decimal(18,2), hphm char(30), rq datetime, ygid int, ygmc char(50), hkhs char(30), khh char(50), zhid int, zh char(50), zy char(300), czyid int, czymc char(30))
GO
-- other-income receipts; hyid/hymc hold the other-income subject (gld_qtsyxx.qtsyid/qtsymc)
create table gld_qtsydata(id int identity(1,1) primary key, gsid int, ph char(20), hyid int, hymc char(50), je decimal(18,2), hphm char(30), rq datetime, ygid int, ygmc char(50), hkhs char(30), khh char(50), zhid int, zh char(50), zy char(300), czyid int, czymc char(30))
GO
create table gld_getdkdata(id int identity(1,1) primary key, gsid int, khid int, khmc char(50), dywid int, dywxx char(100), dbrid int, dbrxx char(100), dkje decimal(18,2), dkll decimal(18,4), yqll decimal(18,4), dkrq datetime, hkrq datetime, djrq datetime, yhlx decimal(18,2), yqlx decimal(18,2), hkhs char(30), khh char(50), zhm char(50), zh char(50), ph char(30), hth char(50), ygid int, ygmc char(50), zy char(300), dm char(10), czyid int, czymc char(30), jtjw char(5), dc int, jkhs char(30), hdhs char(30))
GO
create table gld_setdkdata(id int identity(1,1) primary key, gsid int, khid int, khmc char(50), dywid int, dywxx char(100), dbrid int, dbrxx char(100), dkje decimal(18,2), dkll decimal(18,4), yqll decimal(18,4), dkrq datetime, hkrq datetime, djrq datetime, yhlx decimal(18,2), yqlx decimal(18,2), hkhs char(30), khh char(50), zhm char(50), zh char(50), ph char(30), hth char(50), ygid int, ygmc char(50), zy char(300), dm char(10), czyid int, czymc char(30), jtjw char(5), dc int, jkhs char(30), hdhs char(30))
GO
-- movements against a loan; dklx is the amount
create table gld_getdkhxhd(id int identity(1,1) primary key, gsid int, khid int, khmc char(50), dklx decimal(18,2), hkhs char(30), khh char(50), zhid int, zh char(50), khkhh char(50), khzhm char(50), khzh char(50), hxrq datetime, ph char(30), hxph char(50), dm char(50), zy char(300), czyid int, czymc char(30), yqlx decimal(18,2), yqrq datetime, lx decimal(18,2), che int default 1)
GO
create table gld_setdkhxhd(id int identity(1,1) primary key, gsid int, khid int, khmc char(50), dklx decimal(18,2), hkhs char(30), khh char(50), zhid int, zh char(50), khkhh char(50), khzhm char(50), khzh char(50), hxrq datetime, ph char(30), hxph char(50), dm char(50), zy char(300), czyid int, czymc char(30), yqlx decimal(18,2), yqrq datetime, lx decimal(18,2), che int default 1)
GO
create table gld_getdk_khh(id int identity(1,1) primary key, gsid int, khid int, hkhs char(30), zhid int, khh char(50), zh char(50), ph char(30))
GO
create table gld_setdk_khh(id int identity(1,1) primary key, gsid int, khid int, hkhs char(30), zhid int, khh char(50), zh char(50), ph char(30))
GO
create table gld_getdk_dbh(id int identity(1,1) primary key, gsid int, hyid int, hyxx char(100), hyll decimal(18,4), je decimal(18,2), rq datetime, ph char(30), hymc char(30) default '担保费')
GO
create table gld_setdk_dbh(id int identity(1,1) primary key, gsid int, hyid int, hyxx char(100), hyll decimal(18,4), je decimal(18,2), rq datetime, ph char(30), hymc char(30) default '担保费')
GO
create table gld_getdk_tc(id int identity(1,1) primary key, gsid int, hyid int, hyxx char(100), hyll decimal(18,4), je decimal(18,2), rq datetime, ph char(30), hymc char(30) default '提成费')
GO
create table gld_setdk_tc(id int identity(1,1) primary key, gsid int, hyid int, hyxx char(100), hyll decimal(18,4), je decimal(18,2), rq datetime, ph char(30), hymc char(30) default '提成费')
GO
create table gld_getdk_ssh(id int identity(1,1) primary key, gsid int, hyid int, hyxx char(100), hyll decimal(18,4), je decimal(18,2), rq datetime, ph char(30), hymc char(30) default '手续费')
GO
create table gld_setdk_ssh(id int identity(1,1) primary key, gsid int, hyid int, hyxx char(100), hyll decimal(18,4), je decimal(18,2), rq datetime, ph char(30), hymc char(30) default '手续费')
GO
-- principal schedule
create table gld_getdk_dk(id int identity(1,1) primary key, gsid int, khid int, px int, yhrq datetime, yhje decimal(18,2), hdje decimal(18,2) default 0, ph char(30), hxph char(50))
GO
create table gld_setdk_dk(id int identity(1,1) primary key, gsid int, khid int, px int, yhrq datetime, yhje decimal(18,2), hdje decimal(18,2) default 0, ph char(30), hxph char(50))
GO
-- interest schedule
create table gld_getdklx(id int identity(1,1) primary key, px int, gsid int, khid int, ph char(30), hxph char(50), dkrq datetime, hkrq datetime, mrlx decimal(18,2), lx decimal(18,2), yqlx decimal(18,2) default 0, hx decimal(18,2) default 0)
GO
create table gld_setdklx(id int identity(1,1) primary key, px int, gsid int, khid int, ph char(30), hxph char(50), dkrq datetime, hkrq datetime, mrlx decimal(18,2), lx decimal(18,2), yqlx decimal(18,2) default 0, hx decimal(18,2) default 0)
GO
-- rate history
create table gld_getdk_ll(id int identity(1,1) primary key, gsid int, khid int, dkll decimal(18,4), rq datetime, ph char(30))
GO
create table gld_setdk_ll(id int identity(1,1) primary key, gsid int, khid int, dkll decimal(18,4), rq datetime, ph char(30))
GO
-- overdue and early-repayment interest log
create table gld_getdkyqlx(id int identity(1,1) primary key, gsid int, khid int, ph char(30), hxph char(50), dkrq datetime, hkrq datetime, tqlx decimal(18,2), yqlx decimal(18,2))
GO
create table gld_setdkyqlx(id int identity(1,1) primary key, gsid int, khid int, ph char(30), hxph char(50), dkrq datetime, hkrq datetime, tqlx decimal(18,2), yqlx decimal(18,2))
GO
-- cash and bank movements: s* receives, q* pays; dm 缴款/提现/转款; zhid 0 = cash
create table gld_xjck(id int identity(1,1) primary key, gsid int, ph char(20), skhh char(50), szhid int, szh char(50), qkhh char(50), qzhid int, qzh char(50), dh char(50), je decimal(18,2), rq datetime, zy char(300), dm char(20), czyid int, czymc char(30))
GO
-- opening balances of cash (hkhs 现金, zhid 0) and bank accounts (hkhs 转账, zhid = gld_khhxx.khhid)
create table gld_zjqcye(id int identity(1,1) primary key, gsid int, hkhs char(20), zhid int, zh char(50), je decimal(18,2), rq datetime, czyid int, czymc char(30))
GO
-- alert settings: lb getdk/getlx/setdk/setlx, rq = days ahead
create table gld_bjxx(id int identity(1,1) primary key, gsid int, lb char(10), rq int, czyid int, czymc char(30))
GO
-- number counters: one row per company, kind and year
create table gld_ph(id int identity(1,1) primary key, gsid int, lb char(20), nd int, n int default 0)
GO
-- @khid and the customers/categories under it (four levels down); 0 = every row of the company
create function gld_select_getdkkhxx_id(@khid int, @gsid int) returns table as return
(select khid as id from gld_getdkkhdata where gsid=@gsid and (@khid=0 or khid=@khid or pranid=@khid
 or pranid in (select khid from gld_getdkkhdata where gsid=@gsid and pranid=@khid)
 or pranid in (select khid from gld_getdkkhdata where gsid=@gsid and pranid in (select khid from gld_getdkkhdata where gsid=@gsid and pranid=@khid))
 or pranid in (select khid from gld_getdkkhdata where gsid=@gsid and pranid in (select khid from gld_getdkkhdata where gsid=@gsid and pranid in (select khid from gld_getdkkhdata where gsid=@gsid and pranid=@khid)))))
GO
create function gld_select_setdkkhxx_id(@khid int, @gsid int) returns table as return
(select khid as id from gld_setdkkhdata where gsid=@gsid and (@khid=0 or khid=@khid or pranid=@khid
 or pranid in (select khid from gld_setdkkhdata where gsid=@gsid and pranid=@khid)
 or pranid in (select khid from gld_setdkkhdata where gsid=@gsid and pranid in (select khid from gld_setdkkhdata where gsid=@gsid and pranid=@khid))
 or pranid in (select khid from gld_setdkkhdata where gsid=@gsid and pranid in (select khid from gld_setdkkhdata where gsid=@gsid and pranid in (select khid from gld_setdkkhdata where gsid=@gsid and pranid=@khid)))))
GO
-- staff ids: 0 = every operator of the company, else @ygid
create function gld_select_ygxx_id(@ygid int, @gsid int) returns table as return
(select usid as id from gld_userdata where gsid=@gsid and (@ygid=0 or usid=@ygid))
GO
-- a bank and its accounts
create function gld_select_khhxx_id(@khhid int, @gsid int) returns table as return
(select khhid as id from gld_khhxx where gsid=@gsid and (khhid=@khhid or pranid=@khhid))
GO

-- ==== end tables and functions ====

-- ==== login, company, operators (J1-J3, J12-J15, J124) ====

-- J1: the operator by name and password, columns read by index: usid, gsid, gsmc, usmc, qx
create procedure gld_showczy @mc char(30), @mm char(20) as
select usid,gsid,rtrim(gsmc) as gsmc,rtrim(usmc) as usmc,rtrim(qx) as qx from gld_userdata where usmc=@mc and mm=@mm and che=1 and dl=1
GO
-- J3: a new company and its first operator with every permission of add_czy's tree; nothing when the name exists
create procedure gld_insertusxx_ht @gsmc char(100), @mc char(50), @mm char(30) as
declare @gsid int
if not exists(select usid from gld_userdata where usmc=@mc) and not exists(select gsid from gld_gsxx where gsmc=@gsmc)
begin
insert into gld_gsxx(gsmc,rq) values(@gsmc,getdate())
select @gsid=gsid from gld_gsxx where gsmc=@gsmc
insert into gld_userdata(gsid,gsmc,usmc,mm,shz,usdz,usphone,khh,zhm,zh,qx,che,dl,lb,rq) values(@gsid,@gsmc,@mc,@mm,'','','','','','',
'权限,基础信息设置,参数设置,操作员管理,开户行信息,借入资金客户设置,借出资金客户设置,预警设置,费用科目设置,其他收入科目设置,担保人管理,抵押物管理,融资业务,借入资金,借入资金查询,借入资金修改,月应付利息贷款查询,还息还贷查询,融资利率调整,融资贷款展期,借贷业务,借出资金,借出资金查询,借出资金修改,月应收利息贷款查询,收息收贷查询,单据明细,借贷利率调整,借出资金展期,费用收支,费用支出,费用查询,费用明细账,其他收入,其他收入查询,其他收入明细账,现金银行,资金期初余额,现金缴存,现金提款,银行转款,缴存款查询,资金余额,现金明细账,银行存款明细账,报表,年度利润报表,年度利息平衡表,预警,融资还贷预警,融资还息预警,借出资金收贷预警,借出资金收息预警,系统设置,借入资金合同模板设置,借出资金合同模板设置,计息方式设置,单据打印设置,全局变量,密码修改,系统维护,备份还原,',
1,1,'czy',getdate())
end
GO
-- J124
create procedure gld_update_czymm @gsid int, @mm char(30), @czyid int as
update gld_userdata set mm=@mm where usid=@czyid and gsid=@gsid
GO
-- J15: enable an operator again
create procedure gld_ok_czyxx @id int, @gsid int as
update gld_userdata set che=1 where usid=@id and gsid=@gsid
GO

-- ==== end login ====

-- ==== basic data (J11-J35) ====

-- ==== end basic data ====

-- ==== borrowed funds, getdk (J36-J72) ====

-- ==== end borrowed funds ====

-- ==== lent funds, setdk (J73-J86) ====

-- ==== end lent funds ====

-- ==== expenses and other income (J87-J104) ====

-- ==== end expenses ====

-- ==== cash and bank (J110-J120) ====

-- ==== end cash and bank ====

-- ==== warnings and reports (J4-J10, J105-J109) ====

-- ==== end warnings and reports ====

-- ==== first rows ====

-- the first-run operator: log in as 111111 / 111111 and add_gs creates the company
insert into gld_userdata(gsid,gsmc,usmc,mm,shz,usdz,usphone,khh,zhm,zh,qx,che,dl,lb,rq) values(0,'','111111','111111','','','','','','','',1,1,'czy',getdate())
GO

-- ==== end first rows ====
