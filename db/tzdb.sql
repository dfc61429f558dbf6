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

-- ==== login, company, operators ====

-- the operator by name and password, columns read by index: usid, gsid, gsmc, usmc, qx
create procedure gld_showczy @mc char(30), @mm char(20) as
select usid,gsid,rtrim(gsmc) as gsmc,rtrim(usmc) as usmc,rtrim(qx) as qx from gld_userdata where usmc=@mc and mm=@mm and che=1 and dl=1
GO
-- a new company and its first operator with every permission of add_czy's tree; nothing when the name exists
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
-- PasswordChangeForm: the operator's new password
create procedure gld_update_czymm @gsid int, @mm char(30), @czyid int as
update gld_userdata set mm=@mm where usid=@czyid and gsid=@gsid
GO
-- enable an operator again
create procedure gld_ok_czyxx @id int, @gsid int as
update gld_userdata set che=1 where usid=@id and gsid=@gsid
GO

-- ==== end login ====

-- ==== basic data ====

-- alert settings (LoanAlertSettingsForm): four kinds, one row each; column 0 hidden, 报警日期 read by name
create procedure gld_select_bjxx @gsid int as
select id,rq as 报警日期,rtrim(czymc) as 操作员 from gld_bjxx where gsid=@gsid and lb='getdk'
select id,rq as 报警日期,rtrim(czymc) as 操作员 from gld_bjxx where gsid=@gsid and lb='getlx'
select id,rq as 报警日期,rtrim(czymc) as 操作员 from gld_bjxx where gsid=@gsid and lb='setdk'
select id,rq as 报警日期,rtrim(czymc) as 操作员 from gld_bjxx where gsid=@gsid and lb='setlx'
GO
create procedure gld_insert_getdkbj @gsid int, @rq int, @czyid int, @czymc char(30) as
if not exists(select id from gld_bjxx where gsid=@gsid and lb='getdk') insert into gld_bjxx(gsid,lb,rq,czyid,czymc) values(@gsid,'getdk',@rq,@czyid,@czymc)
GO
create procedure gld_insert_getlxbj @gsid int, @rq int, @czyid int, @czymc char(30) as
if not exists(select id from gld_bjxx where gsid=@gsid and lb='getlx') insert into gld_bjxx(gsid,lb,rq,czyid,czymc) values(@gsid,'getlx',@rq,@czyid,@czymc)
GO
create procedure gld_insert_setdkbj @gsid int, @rq int, @czyid int, @czymc char(30) as
if not exists(select id from gld_bjxx where gsid=@gsid and lb='setdk') insert into gld_bjxx(gsid,lb,rq,czyid,czymc) values(@gsid,'setdk',@rq,@czyid,@czymc)
GO
create procedure gld_insert_setlxbj @gsid int, @rq int, @czyid int, @czymc char(30) as
if not exists(select id from gld_bjxx where gsid=@gsid and lb='setlx') insert into gld_bjxx(gsid,lb,rq,czyid,czymc) values(@gsid,'setlx',@rq,@czyid,@czymc)
GO
create procedure gld_update_getdkbj @gsid int, @rq int, @czyid int, @czymc char(30) as
update gld_bjxx set rq=@rq,czyid=@czyid,czymc=@czymc where gsid=@gsid and lb='getdk'
GO
create procedure gld_update_getlxbj @gsid int, @rq int, @czyid int, @czymc char(30) as
update gld_bjxx set rq=@rq,czyid=@czyid,czymc=@czymc where gsid=@gsid and lb='getlx'
GO
create procedure gld_update_setdkbj @gsid int, @rq int, @czyid int, @czymc char(30) as
update gld_bjxx set rq=@rq,czyid=@czyid,czymc=@czymc where gsid=@gsid and lb='setdk'
GO
create procedure gld_update_setlxbj @gsid int, @rq int, @czyid int, @czymc char(30) as
update gld_bjxx set rq=@rq,czyid=@czyid,czymc=@czymc where gsid=@gsid and lb='setlx'
GO
create procedure gld_delete_getdkbj @gsid int as
delete from gld_bjxx where gsid=@gsid and lb='getdk'
GO
create procedure gld_delete_getlxbj @gsid int as
delete from gld_bjxx where gsid=@gsid and lb='getlx'
GO
create procedure gld_delete_setdkbj @gsid int as
delete from gld_bjxx where gsid=@gsid and lb='setdk'
GO
create procedure gld_delete_setlxbj @gsid int as
delete from gld_bjxx where gsid=@gsid and lb='setlx'
GO

-- ==== end basic data ====

-- ==== borrowed funds, getdk ====

-- LoanRegistrationForm 保存; LendingForm's unwired copy: a new loan number on every call, from the counter gld_ph
create procedure gld_insert_getdkph @gsid int, @ph char(20) output as
declare @n int
if not exists(select id from gld_ph where gsid=@gsid and lb='getdk' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'getdk',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='getdk' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='getdk' and nd=year(getdate())
set @ph=convert(varchar(10),year(getdate())*100000+@n)
GO
-- getdk_update, LoanExtensionForm, PayInterestForm, RepayLoanForm (twice in a row), GuaranteeFeeForm,
-- PayCommissionForm, PaymentFeeForm: a new movement number on every call; the caller puts Hx/Hd/Zq/LL/... before it
create procedure gld_insert_getdkhxph @gsid int, @ph char(20) output as
declare @n int
if not exists(select id from gld_ph where gsid=@gsid and lb='getdkhx' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'getdkhx',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='getdkhx' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='getdkhx' and nd=year(getdate())
set @ph=convert(varchar(10),year(getdate())*100000+@n)
GO
-- getdk_hxhd_cx: the customer category tree (pranid, khid, mc), as the other query screens build it
create procedure gld_select_getdkhxczy @gsid int as
select pranid,khid,rtrim(mc) as mc from gld_getdkkhdata where gsid=@gsid and che=1 and lb='hl'
GO
-- getdk_hxhd_cx through addCombox, sent as a batch holding only the name, so no @gsid: customers as id, jm, mc
create procedure gld_selectgetkhxx as
select khid as id,rtrim(jm) as jm,rtrim(mc) as mc from gld_getdkkhdata where lb='kh' and che=1
GO
-- getdk_hxhd_cx 搜索, tree and customer box: payments between two dates against borrowed loans whose customer
-- (not a fee's payee, kept in khid) is @khid or one of the customers under it (0 = all); columns 0-1 hidden, 客户名称 gets 合计, 金额 summed, 借款票号/票号/付款方式/方式 go to the delete
create procedure gld_select_getdk_hxhd @gsid int, @khid int, @ksrq datetime, @jsrq datetime as
select id,khid,convert(varchar(10),hxrq,120) as 日期,rtrim(khmc) as 客户名称,dklx as 金额,rtrim(ph) as 借款票号,rtrim(hxph) as 票号,rtrim(hkhs) as 付款方式,rtrim(dm) as 方式,rtrim(khh) as 开户行,rtrim(zh) as 账号,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_getdkhxhd a where gsid=@gsid and hxrq>=@ksrq and hxrq<dateadd(day,1,@jsrq) and dm not in ('展期','利率调整')
and (@khid=0 or exists(select id from gld_select_getdkkhxx_id(@khid,@gsid) where id=(select khid from gld_getdkdata where gsid=@gsid and ph=a.ph))) order by hxrq,id
GO
-- getdk_hxhd_cx 删除, rows>0: one payment taken back as LoanEditForm does it (Dkhy.cs deleteHxHd): the overdue and
-- early-repayment interest it logged comes off the schedule period and the loan, its rows go, and paid interest and
-- principal are spread over the schedule again
create procedure gld_delete_getdkhx_tq @gsid int, @ph char(30), @hxph char(30), @hkhs char(30), @dm char(20) as
declare @hj decimal(18,2)
if exists(select id from gld_getdkhxhd where gsid=@gsid and ph=@ph and hxph=@hxph)
begin
update gld_getdklx set yqlx=isnull(yqlx,0)-isnull((select sum(isnull(b.yqlx,0)) from gld_getdkyqlx b where b.gsid=@gsid and b.hxph=@hxph and b.hkrq>gld_getdklx.dkrq and b.hkrq<=gld_getdklx.hkrq),0),
lx=isnull(lx,0)-isnull((select sum(isnull(b.tqlx,0)) from gld_getdkyqlx b where b.gsid=@gsid and b.hxph=@hxph and b.hkrq>gld_getdklx.dkrq and b.hkrq<=gld_getdklx.hkrq),0)
where gsid=@gsid and ph=@ph and exists(select id from gld_getdkyqlx b where b.gsid=@gsid and b.hxph=@hxph and b.hkrq>gld_getdklx.dkrq and b.hkrq<=gld_getdklx.hkrq)
update gld_getdkdata set yhlx=isnull(yhlx,0)-isnull((select sum(tqlx) from gld_getdkyqlx where gsid=@gsid and hxph=@hxph),0),
yqlx=isnull(yqlx,0)-isnull((select sum(yqlx) from gld_getdkyqlx where gsid=@gsid and hxph=@hxph),0)
where gsid=@gsid and ph=@ph and exists(select id from gld_getdkyqlx where gsid=@gsid and hxph=@hxph)
delete from gld_getdkyqlx where gsid=@gsid and hxph=@hxph
delete from gld_getdkhxhd where gsid=@gsid and hxph=@hxph
set @hj=isnull((select sum(dklx) from gld_getdkhxhd where gsid=@gsid and ph=@ph and che=1 and dm='付利息'),0)
update gld_getdklx set hx=case when @hj-(select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_getdklx a where a.gsid=@gsid and a.ph=@ph and a.id<=gld_getdklx.id)>=0 then isnull(lx,0)+isnull(yqlx,0)
when @hj-isnull((select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_getdklx a where a.gsid=@gsid and a.ph=@ph and a.id<gld_getdklx.id),0)>0 then @hj-isnull((select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_getdklx a where a.gsid=@gsid and a.ph=@ph and a.id<gld_getdklx.id),0)
else 0 end where gsid=@gsid and ph=@ph
set @hj=isnull((select sum(dklx) from gld_getdkhxhd where gsid=@gsid and ph=@ph and che=1 and dm='还贷'),0)
update gld_getdk_dk set hdje=case when @hj-(select sum(isnull(yhje,0)) from gld_getdk_dk a where a.gsid=@gsid and a.ph=@ph and a.id<=gld_getdk_dk.id)>=0 then isnull(yhje,0)
when @hj-isnull((select sum(isnull(yhje,0)) from gld_getdk_dk a where a.gsid=@gsid and a.ph=@ph and a.id<gld_getdk_dk.id),0)>0 then @hj-isnull((select sum(isnull(yhje,0)) from gld_getdk_dk a where a.gsid=@gsid and a.ph=@ph and a.id<gld_getdk_dk.id),0)
else 0 end where gsid=@gsid and ph=@ph
end
GO
-- getdk_update 修改利息, through getdk_update_lx in update_lx.cs: @str holds "row,至,应付利息,延期利息,;" for each interest
-- schedule row (row = its place in id order). The rows take those values, the loan's interest totals move by the change,
-- paid interest is spread again, and the schedule comes back in the screen's layout with its 合计 row last.
create procedure gld_update_getdk_lx @gsid int, @khid int, @ph char(30), @czyid int, @czymc char(50), @str char(2000) as
declare @s varchar(2000), @r varchar(2000), @i int, @hkrq varchar(30), @lx varchar(30), @yqlx varchar(30), @lx0 decimal(18,2), @yqlx0 decimal(18,2), @hj decimal(18,2)
select @lx0=isnull(sum(lx),0),@yqlx0=isnull(sum(yqlx),0) from gld_getdklx where gsid=@gsid and ph=@ph
set @s=rtrim(@str)
while charindex(';',@s)>0
begin
set @r=substring(@s,1,charindex(';',@s)-1)
set @s=substring(@s,charindex(';',@s)+1,2000)
set @i=convert(int,substring(@r,1,charindex(',',@r)-1))
set @r=substring(@r,charindex(',',@r)+1,2000)
set @hkrq=substring(@r,1,charindex(',',@r)-1)
set @r=substring(@r,charindex(',',@r)+1,2000)
set @lx=substring(@r,1,charindex(',',@r)-1)
set @r=substring(@r,charindex(',',@r)+1,2000)
set @yqlx=substring(@r,1,charindex(',',@r)-1)
update gld_getdklx set hkrq=@hkrq,lx=isnull(convert(decimal(18,2),nullif(@lx,'')),0),yqlx=isnull(convert(decimal(18,2),nullif(@yqlx,'')),0)
where gsid=@gsid and ph=@ph and @i=(select count(id) from gld_getdklx a where a.gsid=@gsid and a.ph=@ph and a.id<gld_getdklx.id)
end
update gld_getdkdata set yhlx=isnull(yhlx,0)+(select isnull(sum(lx),0) from gld_getdklx where gsid=@gsid and ph=@ph)-@lx0,
yqlx=isnull(yqlx,0)+(select isnull(sum(yqlx),0) from gld_getdklx where gsid=@gsid and ph=@ph)-@yqlx0 where gsid=@gsid and ph=@ph
set @hj=isnull((select sum(dklx) from gld_getdkhxhd where gsid=@gsid and ph=@ph and che=1 and dm='付利息'),0)
update gld_getdklx set hx=case when @hj-(select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_getdklx a where a.gsid=@gsid and a.ph=@ph and a.id<=gld_getdklx.id)>=0 then isnull(lx,0)+isnull(yqlx,0)
when @hj-isnull((select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_getdklx a where a.gsid=@gsid and a.ph=@ph and a.id<gld_getdklx.id),0)>0 then @hj-isnull((select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_getdklx a where a.gsid=@gsid and a.ph=@ph and a.id<gld_getdklx.id),0)
else 0 end where gsid=@gsid and ph=@ph
select 利息日期,至,应付利息,延期利息,还息 from (
select id,convert(varchar(10),dkrq,120) as 利息日期,convert(varchar(10),hkrq,120) as 至,lx as 应付利息,yqlx as 延期利息,hx as 还息 from gld_getdklx where gsid=@gsid and ph=@ph
union all select 2147483647,'','合计',sum(lx),sum(yqlx),sum(hx) from gld_getdklx where gsid=@gsid and ph=@ph) t order by id
GO
-- BorrowedFundsQuery 同客户合并查询 → setdk_mx: the document history of updateDkSql.getMx over every loan of customer @khid
create procedure gld_select_getdk_phmx_hb @gsid int, @khid int as
select pxid=row_number() over(order by rq,px),* into #t from (select top 100 percent * from (
select dkrq as rq,rtrim(zy) as zy,rtrim(ph) as ph,rtrim(khh) as hkhs,rtrim(zh) as zh,dkje,dkll,yhlx,null as yqlx,null as hx,null as hd,null as qthy,null as hqthy,1 as px,rtrim(dm) as dm from gld_getdkdata where gsid=@gsid and khid=@khid
union all select rq,rtrim(hyxx),rtrim(ph),'','',null,null,null,null,null,null,je,null,2,rtrim(hymc) from gld_getdk_dbh where gsid=@gsid and isnull(je,0)!=0 and ph in (select ph from gld_getdkdata where gsid=@gsid and khid=@khid)
union all select rq,rtrim(hyxx),rtrim(ph),'','',null,null,null,null,null,null,je,null,3,rtrim(hymc) from gld_getdk_tc where gsid=@gsid and isnull(je,0)!=0 and ph in (select ph from gld_getdkdata where gsid=@gsid and khid=@khid)
union all select rq,rtrim(hyxx),rtrim(ph),'','',null,null,null,null,null,null,je,null,4,rtrim(hymc) from gld_getdk_ssh where gsid=@gsid and isnull(je,0)!=0 and ph in (select ph from gld_getdkdata where gsid=@gsid and khid=@khid)
union all select hxrq,rtrim(zy),rtrim(hxph),rtrim(khh),rtrim(zh),null,null,null,case when dm in ('展期','利率调整') then null when yqlx>=0 then yqlx end,
case when dm='付利息' then dklx end,case when dm='还贷' then dklx end,null,case when dm in ('付担保费','付提成费','付手续费') then dklx end,
case when dm='付利息' then 5 when dm='还贷' then 8 when dm in ('展期','利率调整') then 7 else 6 end,rtrim(dm) from gld_getdkhxhd where gsid=@gsid and ph in (select ph from gld_getdkdata where gsid=@gsid and khid=@khid)) a order by rq,px) b
select year(rq) as 年,month(rq) as 月,day(rq) as 日,zy as 摘要,ph as 票号,hkhs as 付款方式,zh as 账号,dkje as 贷款金额,dkll as 利率,yhlx as 应付利息,yqlx as 逾期利息,hx as 还息,hd as 还贷,qthy as 贷款费用,hqthy as 付贷款费用,
(select sum(isnull(dkje,0))-isnull(sum(hd),0) from #t b where b.pxid<=#t.pxid) as 应还贷款,dm as 方式 from #t
union all select null,null,null,null,'合计',null,null,sum(dkje),null,sum(yhlx),sum(yqlx),sum(hx),sum(hd),sum(qthy),sum(hqthy),null,null from #t
GO

-- ==== end borrowed funds ====

-- ==== lent funds, setdk ====

-- LendingForm 保存: a new lent-loan number on every call, from the counter gld_ph
create procedure gld_insert_setdkph @gsid int, @ph char(20) output as
declare @n int
if not exists(select id from gld_ph where gsid=@gsid and lb='setdk' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'setdk',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='setdk' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='setdk' and nd=year(getdate())
set @ph=convert(varchar(10),year(getdate())*100000+@n)
GO
-- the setdk tabs (setdk_update, LoanExtensionForm2, PayInterestForm, RepayLoanForm (twice in a row), GuaranteeFeeForm,
-- PayCommissionForm, PaymentFeeForm): a new movement number on every call; the caller puts Hx/Hd/Zq/LL/... before it
create procedure gld_insert_setdkhxph @gsid int, @ph char(20) output as
declare @n int
if not exists(select id from gld_ph where gsid=@gsid and lb='setdkhx' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'setdkhx',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='setdkhx' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='setdkhx' and nd=year(getdate())
set @ph=convert(varchar(10),year(getdate())*100000+@n)
GO
-- setdk_hxhd_cx: the customer category tree (pranid, khid, mc), as the other query screens build it
create procedure gld_select_setdkhxczy @gsid int as
select pranid,khid,rtrim(mc) as mc from gld_setdkkhdata where gsid=@gsid and che=1 and lb='hl'
GO
-- setdk_hxhd_cx through addCombox, sent as a batch holding only the name, so no @gsid: customers as id, jm, mc
create procedure gld_selectsetkhxx as
select khid as id,rtrim(jm) as jm,rtrim(mc) as mc from gld_setdkkhdata where lb='kh' and che=1
GO
-- setdk_hxhd_cx 搜索, tree and customer box: receipts between two dates on lent loans whose customer (not a
-- fee's payee, kept in khid) is @khid or one of the customers under it (0 = all); columns 0-1 hidden, 客户名称 gets 合计, 金额 summed, 借款票号/票号/付款方式/方式 go to the delete
create procedure gld_select_setdk_hxhd @gsid int, @khid int, @ksrq datetime, @jsrq datetime as
select id,khid,convert(varchar(10),hxrq,120) as 日期,rtrim(khmc) as 客户名称,dklx as 金额,rtrim(ph) as 借款票号,rtrim(hxph) as 票号,rtrim(hkhs) as 付款方式,rtrim(dm) as 方式,rtrim(khh) as 开户行,rtrim(zh) as 账号,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_setdkhxhd a where gsid=@gsid and hxrq>=@ksrq and hxrq<dateadd(day,1,@jsrq) and dm not in ('展期','利率调整')
and (@khid=0 or exists(select id from gld_select_setdkkhxx_id(@khid,@gsid) where id=(select khid from gld_setdkdata where gsid=@gsid and ph=a.ph))) order by hxrq,id
GO
-- setdk_hxhd_cx 删除, rows>0: one payment taken back as LoanEditForm does it (Dkhy.cs deleteHxHd): the overdue and
-- early-repayment interest it logged comes off the schedule period and the loan, its rows go, and paid interest and
-- principal are spread over the schedule again
create procedure gld_delete_setdkhx_tq @gsid int, @ph char(30), @hxph char(30), @hkhs char(30), @dm char(20) as
declare @hj decimal(18,2)
if exists(select id from gld_setdkhxhd where gsid=@gsid and ph=@ph and hxph=@hxph)
begin
update gld_setdklx set yqlx=isnull(yqlx,0)-isnull((select sum(isnull(b.yqlx,0)) from gld_setdkyqlx b where b.gsid=@gsid and b.hxph=@hxph and b.hkrq>gld_setdklx.dkrq and b.hkrq<=gld_setdklx.hkrq),0),
lx=isnull(lx,0)-isnull((select sum(isnull(b.tqlx,0)) from gld_setdkyqlx b where b.gsid=@gsid and b.hxph=@hxph and b.hkrq>gld_setdklx.dkrq and b.hkrq<=gld_setdklx.hkrq),0)
where gsid=@gsid and ph=@ph and exists(select id from gld_setdkyqlx b where b.gsid=@gsid and b.hxph=@hxph and b.hkrq>gld_setdklx.dkrq and b.hkrq<=gld_setdklx.hkrq)
update gld_setdkdata set yhlx=isnull(yhlx,0)-isnull((select sum(tqlx) from gld_setdkyqlx where gsid=@gsid and hxph=@hxph),0),
yqlx=isnull(yqlx,0)-isnull((select sum(yqlx) from gld_setdkyqlx where gsid=@gsid and hxph=@hxph),0)
where gsid=@gsid and ph=@ph and exists(select id from gld_setdkyqlx where gsid=@gsid and hxph=@hxph)
delete from gld_setdkyqlx where gsid=@gsid and hxph=@hxph
delete from gld_setdkhxhd where gsid=@gsid and hxph=@hxph
set @hj=isnull((select sum(dklx) from gld_setdkhxhd where gsid=@gsid and ph=@ph and che=1 and dm='付利息'),0)
update gld_setdklx set hx=case when @hj-(select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_setdklx a where a.gsid=@gsid and a.ph=@ph and a.id<=gld_setdklx.id)>=0 then isnull(lx,0)+isnull(yqlx,0)
when @hj-isnull((select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_setdklx a where a.gsid=@gsid and a.ph=@ph and a.id<gld_setdklx.id),0)>0 then @hj-isnull((select sum(isnull(lx,0)+isnull(yqlx,0)) from gld_setdklx a where a.gsid=@gsid and a.ph=@ph and a.id<gld_setdklx.id),0)
else 0 end where gsid=@gsid and ph=@ph
set @hj=isnull((select sum(dklx) from gld_setdkhxhd where gsid=@gsid and ph=@ph and che=1 and dm='还贷'),0)
update gld_setdk_dk set hdje=case when @hj-(select sum(isnull(yhje,0)) from gld_setdk_dk a where a.gsid=@gsid and a.ph=@ph and a.id<=gld_setdk_dk.id)>=0 then isnull(yhje,0)
when @hj-isnull((select sum(isnull(yhje,0)) from gld_setdk_dk a where a.gsid=@gsid and a.ph=@ph and a.id<gld_setdk_dk.id),0)>0 then @hj-isnull((select sum(isnull(yhje,0)) from gld_setdk_dk a where a.gsid=@gsid and a.ph=@ph and a.id<gld_setdk_dk.id),0)
else 0 end where gsid=@gsid and ph=@ph
end
GO

-- setdk_cx 同客户合并查询 → setdk_mx: the document history of updateDkSql.getMx over every loan of customer @khid
create procedure gld_select_setdk_phmx_hb @gsid int, @khid int as
select pxid=row_number() over(order by rq,px),* into #t from (select top 100 percent * from (
select dkrq as rq,rtrim(zy) as zy,rtrim(ph) as ph,rtrim(khh) as hkhs,rtrim(zh) as zh,dkje,dkll,yhlx,null as yqlx,null as hx,null as hd,null as qthy,null as hqthy,1 as px,rtrim(dm) as dm from gld_setdkdata where gsid=@gsid and khid=@khid
union all select rq,rtrim(hyxx),rtrim(ph),'','',null,null,null,null,null,null,je,null,2,rtrim(hymc) from gld_setdk_dbh where gsid=@gsid and isnull(je,0)!=0 and ph in (select ph from gld_setdkdata where gsid=@gsid and khid=@khid)
union all select rq,rtrim(hyxx),rtrim(ph),'','',null,null,null,null,null,null,je,null,3,rtrim(hymc) from gld_setdk_tc where gsid=@gsid and isnull(je,0)!=0 and ph in (select ph from gld_setdkdata where gsid=@gsid and khid=@khid)
union all select rq,rtrim(hyxx),rtrim(ph),'','',null,null,null,null,null,null,je,null,4,rtrim(hymc) from gld_setdk_ssh where gsid=@gsid and isnull(je,0)!=0 and ph in (select ph from gld_setdkdata where gsid=@gsid and khid=@khid)
union all select hxrq,rtrim(zy),rtrim(hxph),rtrim(khh),rtrim(zh),null,null,null,case when dm in ('展期','利率调整') then null when yqlx>=0 then yqlx end,
case when dm='付利息' then dklx end,case when dm='还贷' then dklx end,null,case when dm in ('付担保费','付提成费','付手续费') then dklx end,
case when dm='付利息' then 5 when dm='还贷' then 8 when dm in ('展期','利率调整') then 7 else 6 end,rtrim(dm) from gld_setdkhxhd where gsid=@gsid and ph in (select ph from gld_setdkdata where gsid=@gsid and khid=@khid)) a order by rq,px) b
select year(rq) as 年,month(rq) as 月,day(rq) as 日,zy as 摘要,ph as 票号,hkhs as 付款方式,zh as 账号,dkje as 贷款金额,dkll as 利率,yhlx as 应付利息,yqlx as 逾期利息,hx as 还息,hd as 还贷,qthy as 贷款费用,hqthy as 付贷款费用,
(select sum(isnull(dkje,0))-isnull(sum(hd),0) from #t b where b.pxid<=#t.pxid) as 应还贷款,dm as 方式 from #t
union all select null,null,null,null,'合计',null,null,sum(dkje),null,sum(yhlx),sum(yqlx),sum(hx),sum(hd),sum(qthy),sum(hqthy),null,null from #t
GO

-- ==== end lent funds ====

-- ==== expenses and other income ====

-- expenses (gld_hydata, subjects gld_hyxx)
-- expense: subjects (id, jm, mc), staff, banks, accounts
create procedure gld_select_hyzcallxx @gsid int as
select hyid as id,rtrim(jm) as jm,rtrim(hymc) as mc from gld_hyxx where gsid=@gsid and lb='hy' and che=1 order by hyid
select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and che=1
select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl' and che=1
select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1
GO
-- a new number in @ph, the expense saved, its row returned
create procedure gld_insert_hydata @gsid int, @hyid int, @hymc char(50), @je decimal(18,2), @hphm char(30), @rq datetime, @ygid int, @ygmc char(50), @hkhs char(30), @khh char(50), @zhid int, @zh char(50), @zy char(300), @czyid int, @czymc char(30), @ph char(20) output as
declare @n int
if not exists(select id from gld_ph where gsid=@gsid and lb='hy' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'hy',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='hy' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='hy' and nd=year(getdate())
set @ph='FY'+convert(varchar(10),year(getdate())*100000+@n)
insert into gld_hydata(gsid,ph,hyid,hymc,je,hphm,rq,ygid,ygmc,hkhs,khh,zhid,zh,zy,czyid,czymc) values(@gsid,@ph,@hyid,@hymc,@je,@hphm,@rq,@ygid,@ygmc,@hkhs,@khh,@zhid,@zh,@zy,@czyid,@czymc)
select rtrim(ph) as 票号,convert(varchar(10),rq,120) as 日期,rtrim(hymc) as 科目名称,je as 金额,rtrim(hphm) as 发票号码,rtrim(hkhs) as 付款方式,rtrim(khh) as 开户行,rtrim(zh) as 账号,rtrim(ygmc) as 经办人,rtrim(zy) as 摘要 from gld_hydata where gsid=@gsid and ph=@ph
GO
-- subject tree and staff of the query and ledger screens
create procedure gld_select_hyczy @gsid int as
select pranid,hyid as hyid,rtrim(hymc) as mc from gld_hyxx where gsid=@gsid order by hyid
select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and che=1
GO
-- list by subject (0 = all, else the node and everything under it), staff (0 = all) and dates
create procedure gld_select_hy @gsid int, @hyid int, @ygid int, @ksrq datetime, @jsrq datetime as
create table #h(id int)
insert into #h select hyid from gld_hyxx where gsid=@gsid and hyid=@hyid
while exists(select hyid from gld_hyxx where gsid=@gsid and pranid in (select id from #h) and hyid not in (select id from #h))
begin
insert into #h select hyid from gld_hyxx where gsid=@gsid and pranid in (select id from #h) and hyid not in (select id from #h)
end
select id,convert(varchar(10),rq,120) as 日期,rtrim(ph) as 票号,rtrim(hymc) as 科目名称,je as 金额,rtrim(hkhs) as 付款方式,rtrim(khh) as 开户行,rtrim(zh) as 账号,rtrim(hphm) as 发票号码,rtrim(ygmc) as 经办人,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_hydata where gsid=@gsid and rq>=@ksrq and rq<dateadd(day,1,@jsrq) and (@ygid=0 or ygid=@ygid) and (@hyid=0 or hyid in (select id from #h)) order by rq,id
drop table #h
GO
create procedure gld_delete_hy_dt @gsid int, @ph char(30), @hkhs char(30), @je char(30) as
delete from gld_hydata where gsid=@gsid and ph=@ph
GO
-- a year's ledger: the entries, then per month a month-total row (日 35) and a year-to-date row (日 36)
create procedure gld_select_hymxz @gsid int, @hyid int, @ygid int, @ld char(10) as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
create table #h(id int)
insert into #h select hyid from gld_hyxx where gsid=@gsid and hyid=@hyid
while exists(select hyid from gld_hyxx where gsid=@gsid and pranid in (select id from #h) and hyid not in (select id from #h))
begin
insert into #h select hyid from gld_hyxx where gsid=@gsid and pranid in (select id from #h) and hyid not in (select id from #h)
end
select id,month(rq) as yf,day(rq) as rf,rtrim(ph) as ph,rtrim(hymc) as hymc,rtrim(zy) as zy,je,rtrim(hkhs) as hkhs,rtrim(ygmc) as ygmc into #m
from gld_hydata where gsid=@gsid and rq>=@ksrq and rq<dateadd(year,1,@ksrq) and (@ygid=0 or ygid=@ygid) and (@hyid=0 or hyid in (select id from #h))
select 月,日,票号,科目名称,摘要,金额,付款方式,经办人,px from (
select yf as 月,rf as 日,ph as 票号,hymc as 科目名称,zy as 摘要,je as 金额,hkhs as 付款方式,ygmc as 经办人,1 as px,id from #m
union all select yf,35,'','','本月合计',sum(je),'','',2,0 from #m group by yf
union all select a.yf,36,'','','本年累计',(select sum(je) from #m b where b.yf<=a.yf),'','',3,0 from #m a group by a.yf) t order by 月,px,日,id
drop table #h
drop table #m
GO
-- totals per subject
create procedure gld_select_hy_hz @gsid int, @hyid int, @ygid int, @ksrq datetime, @jsrq datetime as
create table #h(id int)
insert into #h select hyid from gld_hyxx where gsid=@gsid and hyid=@hyid
while exists(select hyid from gld_hyxx where gsid=@gsid and pranid in (select id from #h) and hyid not in (select id from #h))
begin
insert into #h select hyid from gld_hyxx where gsid=@gsid and pranid in (select id from #h) and hyid not in (select id from #h)
end
select rtrim(b.hymc) as 科目名称,sum(a.je) as 金额 from gld_hydata a left join gld_hyxx b on b.hyid=a.hyid
where a.gsid=@gsid and a.rq>=@ksrq and a.rq<dateadd(day,1,@jsrq) and (@ygid=0 or a.ygid=@ygid) and (@hyid=0 or a.hyid in (select id from #h))
group by a.hyid,b.hymc order by a.hyid
drop table #h
GO
-- other income: the same procedures on gld_qtsydata (subjects gld_qtsyxx)
-- other income: subjects (id, jm, mc), staff, banks, accounts
create procedure gld_select_qtsyallxx @gsid int as
select qtsyid as id,rtrim(jm) as jm,rtrim(qtsymc) as mc from gld_qtsyxx where gsid=@gsid and lb='qtsy' and che=1 order by qtsyid
select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and che=1
select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl' and che=1
select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1
GO
-- a new number in @ph, the other income saved, its row returned
create procedure gld_insert_qtsydata @gsid int, @hyid int, @hymc char(50), @je decimal(18,2), @hphm char(30), @rq datetime, @ygid int, @ygmc char(50), @hkhs char(30), @khh char(50), @zhid int, @zh char(50), @zy char(300), @czyid int, @czymc char(30), @ph char(20) output as
declare @n int
if not exists(select id from gld_ph where gsid=@gsid and lb='qtsy' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'qtsy',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='qtsy' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='qtsy' and nd=year(getdate())
set @ph='SR'+convert(varchar(10),year(getdate())*100000+@n)
insert into gld_qtsydata(gsid,ph,hyid,hymc,je,hphm,rq,ygid,ygmc,hkhs,khh,zhid,zh,zy,czyid,czymc) values(@gsid,@ph,@hyid,@hymc,@je,@hphm,@rq,@ygid,@ygmc,@hkhs,@khh,@zhid,@zh,@zy,@czyid,@czymc)
select rtrim(ph) as 票号,convert(varchar(10),rq,120) as 日期,rtrim(hymc) as 科目名称,je as 金额,rtrim(hphm) as 发票号码,rtrim(hkhs) as 付款方式,rtrim(khh) as 开户行,rtrim(zh) as 账号,rtrim(ygmc) as 经办人,rtrim(zy) as 摘要 from gld_qtsydata where gsid=@gsid and ph=@ph
GO
-- subject tree and staff of the query and ledger screens
create procedure gld_select_qtsyczy @gsid int as
select pranid,qtsyid as id,rtrim(qtsymc) as mc from gld_qtsyxx where gsid=@gsid order by qtsyid
select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and che=1
GO
-- list by subject (0 = all, else the node and everything under it), staff (0 = all) and dates
create procedure gld_select_qtsy @gsid int, @hyid int, @ygid int, @ksrq datetime, @jsrq datetime as
create table #h(id int)
insert into #h select qtsyid from gld_qtsyxx where gsid=@gsid and qtsyid=@hyid
while exists(select qtsyid from gld_qtsyxx where gsid=@gsid and pranid in (select id from #h) and qtsyid not in (select id from #h))
begin
insert into #h select qtsyid from gld_qtsyxx where gsid=@gsid and pranid in (select id from #h) and qtsyid not in (select id from #h)
end
select id,convert(varchar(10),rq,120) as 日期,rtrim(ph) as 票号,rtrim(hymc) as 科目名称,je as 金额,rtrim(hkhs) as 付款方式,rtrim(khh) as 开户行,rtrim(zh) as 账号,rtrim(hphm) as 发票号码,rtrim(ygmc) as 经办人,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_qtsydata where gsid=@gsid and rq>=@ksrq and rq<dateadd(day,1,@jsrq) and (@ygid=0 or ygid=@ygid) and (@hyid=0 or hyid in (select id from #h)) order by rq,id
drop table #h
GO
create procedure gld_delete_qtsy_dt @gsid int, @ph char(30), @hkhs char(30), @je char(30) as
delete from gld_qtsydata where gsid=@gsid and ph=@ph
GO
-- a year's ledger: the entries, then per month a month-total row (日 35) and a year-to-date row (日 36)
create procedure gld_select_qtsymxz @gsid int, @hyid int, @ygid int, @ld char(10) as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
create table #h(id int)
insert into #h select qtsyid from gld_qtsyxx where gsid=@gsid and qtsyid=@hyid
while exists(select qtsyid from gld_qtsyxx where gsid=@gsid and pranid in (select id from #h) and qtsyid not in (select id from #h))
begin
insert into #h select qtsyid from gld_qtsyxx where gsid=@gsid and pranid in (select id from #h) and qtsyid not in (select id from #h)
end
select id,month(rq) as yf,day(rq) as rf,rtrim(ph) as ph,rtrim(hymc) as hymc,rtrim(zy) as zy,je,rtrim(hkhs) as hkhs,rtrim(ygmc) as ygmc into #m
from gld_qtsydata where gsid=@gsid and rq>=@ksrq and rq<dateadd(year,1,@ksrq) and (@ygid=0 or ygid=@ygid) and (@hyid=0 or hyid in (select id from #h))
select 月,日,票号,科目名称,摘要,金额,付款方式,经办人,px from (
select yf as 月,rf as 日,ph as 票号,hymc as 科目名称,zy as 摘要,je as 金额,hkhs as 付款方式,ygmc as 经办人,1 as px,id from #m
union all select yf,35,'','','本月合计',sum(je),'','',2,0 from #m group by yf
union all select a.yf,36,'','','本年累计',(select sum(je) from #m b where b.yf<=a.yf),'','',3,0 from #m a group by a.yf) t order by 月,px,日,id
drop table #h
drop table #m
GO
-- totals per subject
create procedure gld_select_qtsy_hz @gsid int, @hyid int, @ygid int, @ksrq datetime, @jsrq datetime as
create table #h(id int)
insert into #h select qtsyid from gld_qtsyxx where gsid=@gsid and qtsyid=@hyid
while exists(select qtsyid from gld_qtsyxx where gsid=@gsid and pranid in (select id from #h) and qtsyid not in (select id from #h))
begin
insert into #h select qtsyid from gld_qtsyxx where gsid=@gsid and pranid in (select id from #h) and qtsyid not in (select id from #h)
end
select rtrim(b.qtsymc) as 科目名称,sum(a.je) as 金额 from gld_qtsydata a left join gld_qtsyxx b on b.qtsyid=a.hyid
where a.gsid=@gsid and a.rq>=@ksrq and a.rq<dateadd(day,1,@jsrq) and (@ygid=0 or a.ygid=@ygid) and (@hyid=0 or a.hyid in (select id from #h))
group by a.hyid,b.qtsymc order by a.hyid
drop table #h
GO

-- ==== end expenses ====

-- ==== cash and bank ====

-- every movement of money per fund (zhid 0 = cash, else gld_khhxx.khhid of the account): opening balances (px 0),
-- cash and bank movements, expenses, other income, money borrowed and paid back (getdk), money lent and received (setdk).
-- Loan screens send cash as hkhs '现金' with no account id.
create function gld_select_zjmx(@gsid int) returns table as return
(select zhid,rq,'' as ph,'期初余额' as zy,hkhs as dm,je as sr,0 as zc,0 as px from gld_zjqcye where gsid=@gsid
union all select szhid,rq,ph,zy,dm,je,0,1 from gld_xjck where gsid=@gsid
union all select qzhid,rq,ph,zy,dm,0,je,1 from gld_xjck where gsid=@gsid
union all select zhid,rq,ph,hymc,'费用',0,je,1 from gld_hydata where gsid=@gsid
union all select zhid,rq,ph,hymc,'其他收入',je,0,1 from gld_qtsydata where gsid=@gsid
union all select case when b.hkhs='现金' then 0 else b.zhid end,a.dkrq,a.ph,a.khmc,a.dm,a.dkje,0,1 from gld_getdkdata a,gld_getdk_khh b where a.gsid=@gsid and b.gsid=@gsid and b.ph=a.ph
union all select case when hkhs='现金' then 0 else zhid end,hxrq,hxph,khmc,dm,0,dklx,1 from gld_getdkhxhd where gsid=@gsid and che=1
union all select case when b.hkhs='现金' then 0 else b.zhid end,a.dkrq,a.ph,a.khmc,a.dm,0,a.dkje,1 from gld_setdkdata a,gld_setdk_khh b where a.gsid=@gsid and b.gsid=@gsid and b.ph=a.ph
union all select case when hkhs='现金' then 0 else zhid end,hxrq,hxph,khmc,dm,dklx,0,1 from gld_setdkhxhd where gsid=@gsid and che=1)
GO
-- banks (id, mc) and their accounts (id, pranid, mc)
create procedure gld_select_khhallxx @gsid int as
select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl' and che=1
select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1
GO
-- a deposit (缴款), withdrawal (提现) or transfer (转款); s* receives, q* pays, account id 0 = cash
create procedure gld_insert_xjck @gsid int, @skhh char(50), @szhid int, @szh char(50), @qkhh char(50), @qzhid int, @qzh char(50), @dh char(50), @je decimal(18,2), @rq datetime, @zy char(300), @dm char(20), @czyid int, @czymc char(30), @ph char(20) output as
declare @n int
if not exists(select id from gld_ph where gsid=@gsid and lb='xjck' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'xjck',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='xjck' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='xjck' and nd=year(getdate())
set @ph='XJ'+convert(varchar(10),year(getdate())*100000+@n)
insert into gld_xjck(gsid,ph,skhh,szhid,szh,qkhh,qzhid,qzh,dh,je,rq,zy,dm,czyid,czymc) values(@gsid,@ph,@skhh,@szhid,@szh,@qkhh,@qzhid,@qzh,@dh,@je,@rq,@zy,@dm,@czyid,@czymc)
select rtrim(ph) as 票号,convert(varchar(10),rq,120) as 日期,rtrim(dm) as 方式,rtrim(skhh) as 收款银行,rtrim(szh) as 收款账号,rtrim(qkhh) as 付款银行,rtrim(qzh) as 付款账号,rtrim(dh) as 单号,je as 金额,rtrim(zy) as 摘要 from gld_xjck where gsid=@gsid and ph=@ph
GO
-- movements between two dates, @dm '' = every kind
create procedure gld_select_xjck @gsid int, @ksrq datetime, @jsrq datetime, @dm char(20) as
select id,month(rq) as 月,day(rq) as 日,rtrim(ph) as 票号,rtrim(dm) as 方式,rtrim(skhh) as 收款银行,rtrim(szh) as 收款账号,rtrim(qkhh) as 付款银行,rtrim(qzh) as 付款账号,rtrim(dh) as 单号,je as 金额,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_xjck where gsid=@gsid and rq>=@ksrq and rq<dateadd(day,1,@jsrq) and (@dm='' or dm=@dm) order by rq,id
GO
-- CashDepositQuery 删除: one movement taken back
create procedure gld_delete_xjck @gsid int, @ph char(30), @je char(30) as
delete from gld_xjck where gsid=@gsid and ph=@ph
GO
-- one opening balance per fund (cash: 现金 and 0; account: 转账 and its id)
create procedure gld_insert_zjqcye @gsid int, @hkhs char(20), @zhid int, @zh char(50), @je decimal(18,2), @rq datetime, @czyid int, @czymc char(30) as
if not exists(select id from gld_zjqcye where gsid=@gsid and hkhs=@hkhs and zhid=@zhid)
insert into gld_zjqcye(gsid,hkhs,zhid,zh,je,rq,czyid,czymc) values(@gsid,@hkhs,@zhid,@zh,@je,@rq,@czyid,@czymc)
GO
create procedure gld_update_zjqcye @gsid int, @id int, @je decimal(18,2), @rq datetime, @czyid int, @czymc char(30) as
update gld_zjqcye set je=@je,rq=@rq,czyid=@czyid,czymc=@czymc where gsid=@gsid and id=@id
GO
-- list for zj_qcye: id, 方式, 账号, 金额, 日期, zhid
create procedure gld_select_zjqcye @gsid int as
select id,rtrim(hkhs) as 方式,case when zhid=0 then '现金' else rtrim(zh) end as 账号,je as 金额,convert(varchar(10),rq,120) as 日期,zhid,rtrim(czymc) as 操作员 from gld_zjqcye where gsid=@gsid order by zhid
GO
-- what each fund holds now (id = 0 for cash, else the account id)
create procedure gld_select_zjye @gsid int as
select a.id,a.账号,isnull(sum(b.sr),0)-isnull(sum(b.zc),0) as 金额 from (select 0 as id,'现金' as 账号
union all select k.khhid,rtrim(h.khhmc)+' '+rtrim(k.khhmc) from gld_khhxx k left join gld_khhxx h on h.khhid=k.pranid where k.gsid=@gsid and k.lb='khh' and k.che=1) a
left join gld_select_zjmx(@gsid) b on b.zhid=a.id group by a.id,a.账号 order by a.id
GO
-- 资金余额调整: the fund @id is brought to @je by an adjustment movement (方式 调整)
create procedure gld_update_zjye @gsid int, @id int, @je decimal(18,2), @czyid int, @czymc char(30) as
declare @ye decimal(18,2), @n int, @ph char(20)
select @ye=isnull(sum(sr),0)-isnull(sum(zc),0) from gld_select_zjmx(@gsid) where zhid=@id
if not exists(select id from gld_ph where gsid=@gsid and lb='xjck' and nd=year(getdate())) insert into gld_ph(gsid,lb,nd,n) values(@gsid,'xjck',year(getdate()),0)
update gld_ph set n=n+1 where gsid=@gsid and lb='xjck' and nd=year(getdate())
select @n=n from gld_ph where gsid=@gsid and lb='xjck' and nd=year(getdate())
set @ph='XJ'+convert(varchar(10),year(getdate())*100000+@n)
insert into gld_xjck(gsid,ph,skhh,szhid,szh,qkhh,qzhid,qzh,dh,je,rq,zy,dm,czyid,czymc) values(@gsid,@ph,'',@id,'','',-1,'','',@je-@ye,convert(varchar(10),getdate(),120),'资金余额调整','调整',@czyid,@czymc)
GO
-- a year's ledger of one fund (@zhid 0 = cash): the balance carried in, the movements with a running
-- balance, then per month a month-total row (日 35) and a year-to-date row (日 36)
create procedure gld_select_zjmxz @gsid int, @zhid int, @ld char(10) as
declare @ksrq datetime, @qc decimal(18,2)
set @ksrq=rtrim(@ld)+'-01-01'
select @qc=isnull(sum(sr),0)-isnull(sum(zc),0) from gld_select_zjmx(@gsid) where zhid=@zhid and rq<@ksrq
create table #t(pxid int identity(1,1), yf int, rf int, ph varchar(50), zy varchar(300), dm varchar(50), sr decimal(18,2), zc decimal(18,2))
insert into #t(yf,rf,ph,zy,dm,sr,zc) select month(rq),day(rq),rtrim(ph),rtrim(zy),rtrim(dm),sr,zc from gld_select_zjmx(@gsid) where zhid=@zhid and rq>=@ksrq and rq<dateadd(year,1,@ksrq) order by rq,px
select 月,日,票号,摘要,方式,收入,支出,余额,px from (
select null as 月,null as 日,'' as 票号,'上年结转' as 摘要,'' as 方式,null as 收入,null as 支出,@qc as 余额,0 as px,0 as yf,0 as pxid
union all select yf,rf,ph,zy,dm,sr,zc,@qc+(select sum(sr-zc) from #t b where b.pxid<=a.pxid),1,yf,pxid from #t a
union all select yf,35,'','本月合计','',sum(sr),sum(zc),@qc+(select sum(sr-zc) from #t b where b.yf<=a.yf),2,yf,0 from #t a group by yf
union all select yf,36,'','本年累计','',(select sum(sr) from #t b where b.yf<=a.yf),(select sum(zc) from #t b where b.yf<=a.yf),@qc+(select sum(sr-zc) from #t b where b.yf<=a.yf),3,yf,0 from #t a group by yf) t order by yf,px,pxid
drop table #t
GO

-- ==== end cash and bank ====

-- ==== warnings and reports ====

-- MonthlyIncomeForm (ProfitReportForm.gethzxx puts the procedure name in hy_stau.Mc, the year text in Ld and the month
-- in Yh): the rows behind one month of a profit-report column (selectGetDksql.lybb), all six with the same columns
-- 还息: interest paid on borrowed loans
create procedure gld_select_yh_hx @gsid int, @ld char(10), @yh int as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
set @ksrq=dateadd(month,@yh-1,@ksrq)
select convert(varchar(10),hxrq,120) as 日期,rtrim(hxph) as 票号,rtrim(khmc) as 名称,rtrim(dm) as 项目,dklx as 金额,rtrim(hkhs) as 付款方式,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_getdkhxhd where gsid=@gsid and dm='付利息' and hxrq>=@ksrq and hxrq<dateadd(month,1,@ksrq) order by hxrq,id
GO
-- 费用: expenses
create procedure gld_select_yh_hy @gsid int, @ld char(10), @yh int as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
set @ksrq=dateadd(month,@yh-1,@ksrq)
select convert(varchar(10),rq,120) as 日期,rtrim(ph) as 票号,rtrim(hymc) as 名称,'费用' as 项目,je as 金额,rtrim(hkhs) as 付款方式,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_hydata where gsid=@gsid and rq>=@ksrq and rq<dateadd(month,1,@ksrq) order by rq,id
GO
-- 收息: interest received on lent loans
create procedure gld_select_yh_sx @gsid int, @ld char(10), @yh int as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
set @ksrq=dateadd(month,@yh-1,@ksrq)
select convert(varchar(10),hxrq,120) as 日期,rtrim(hxph) as 票号,rtrim(khmc) as 名称,rtrim(dm) as 项目,dklx as 金额,rtrim(hkhs) as 付款方式,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_setdkhxhd where gsid=@gsid and dm='付利息' and hxrq>=@ksrq and hxrq<dateadd(month,1,@ksrq) order by hxrq,id
GO
-- 收担保费: guarantee fees on lent loans
create procedure gld_select_yh_sdbh @gsid int, @ld char(10), @yh int as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
set @ksrq=dateadd(month,@yh-1,@ksrq)
select convert(varchar(10),hxrq,120) as 日期,rtrim(hxph) as 票号,rtrim(khmc) as 名称,rtrim(dm) as 项目,dklx as 金额,rtrim(hkhs) as 付款方式,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_setdkhxhd where gsid=@gsid and dm='付担保费' and hxrq>=@ksrq and hxrq<dateadd(month,1,@ksrq) order by hxrq,id
GO
-- 其他收入: other income
create procedure gld_select_yh_qtsy @gsid int, @ld char(10), @yh int as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
set @ksrq=dateadd(month,@yh-1,@ksrq)
select convert(varchar(10),rq,120) as 日期,rtrim(ph) as 票号,rtrim(hymc) as 名称,'其他收入' as 项目,je as 金额,rtrim(hkhs) as 付款方式,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_qtsydata where gsid=@gsid and rq>=@ksrq and rq<dateadd(month,1,@ksrq) order by rq,id
GO
-- 提成手续费: commission and handling fees of both borrowed and lent loans
create procedure gld_select_yh_tcssh @gsid int, @ld char(10), @yh int as
declare @ksrq datetime
set @ksrq=rtrim(@ld)+'-01-01'
set @ksrq=dateadd(month,@yh-1,@ksrq)
select convert(varchar(10),hxrq,120) as 日期,rtrim(hxph) as 票号,rtrim(khmc) as 名称,'融资'+rtrim(dm) as 项目,dklx as 金额,rtrim(hkhs) as 付款方式,rtrim(zy) as 摘要,rtrim(czymc) as 操作员
from gld_getdkhxhd where gsid=@gsid and dm in ('付提成费','付手续费') and hxrq>=@ksrq and hxrq<dateadd(month,1,@ksrq)
union all select convert(varchar(10),hxrq,120),rtrim(hxph),rtrim(khmc),'借出'+rtrim(dm),dklx,rtrim(hkhs),rtrim(zy),rtrim(czymc)
from gld_setdkhxhd where gsid=@gsid and dm in ('付提成费','付手续费') and hxrq>=@ksrq and hxrq<dateadd(month,1,@ksrq) order by 日期,票号
GO

-- ==== end warnings and reports ====

-- ==== new screens: basic data ====

-- ==== end new screens: basic data ====

-- ==== new screens: cash, warnings, reports ====

-- ==== end new screens: cash, warnings, reports ====

-- ==== first rows ====

-- the first-run operator: log in as 111111 / 111111 and add_gs creates the company
insert into gld_userdata(gsid,gsmc,usmc,mm,shz,usdz,usphone,khh,zhm,zh,qx,che,dl,lb,rq) values(0,'','111111','111111','','','','','','','',1,1,'czy',getdate())
GO

-- ==== end first rows ====
