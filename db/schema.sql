-- The check-up database: the tables, views, sequences and functions that the program's jobs read
-- and write, in their Oracle names. MariaDB in sql_mode ORACLE stands in for Oracle; what it lacks
-- and the program's SQL calls (to_date, to_number, user_tables, ...) is written here.
-- One table to a block.

-- ---------------------------------------------------------------- functions Oracle has
set sql_mode='';
delimiter //
-- to_date(text, format): Oracle's date formats (yyyy mm dd hh24 hh mi ss) over MariaDB's
-- str_to_date; '/' and '.' count as '-', as Oracle is lenient with separators.
create function to_date(s varchar(64), fmt varchar(64)) returns datetime deterministic
begin
  declare f varchar(64);
  if s is null or trim(s) = '' then return null; end if;
  set f = lower(ifnull(fmt, 'yyyy-mm-dd hh24:mi:ss'));
  set f = replace(replace(replace(replace(f, 'yyyy', '%Y'), 'hh24', '%H'), 'hh12', '%H'), 'hh', '%H');
  set f = replace(replace(replace(replace(f, 'mi', '%i'), 'ss', '%s'), 'mm', '%m'), 'dd', '%d');
  set f = replace(replace(f, '/', '-'), '.', '-');
  return str_to_date(replace(replace(trim(s), '/', '-'), '.', '-'), f);
end//
-- to_number(text): the number that the text holds.
create function to_number(s varchar(64)) returns decimal(38,10) deterministic
begin
  if s is null or trim(s) = '' then return null; end if;
  return cast(trim(s) as decimal(38,10));
end//
-- get_mobile_by_cid(cid): a client's mobile number, from his mobile contact or else his record.
create function get_mobile_by_cid(p_cid int) returns varchar(50)
begin
  declare m varchar(50);
  select max(content) into m from kh_client_contact where cid = p_cid and contact_type_id = 1 and nvl(use_state_id, 1) = 1;
  if m is null then select max(mobile_code) into m from kh_client where cid = p_cid; end if;
  return m;
end//
-- get_guhua_by_cid(cid), get_email_by_cid(cid): a client's telephone (contact type 2) and e-mail (3).
create function get_guhua_by_cid(p_cid int) returns varchar(50) reads sql data
  return (select max(content) from kh_client_contact where cid = p_cid and contact_type_id = 2 and nvl(use_state_id, 1) = 1)//
create function get_email_by_cid(p_cid int) returns varchar(100) reads sql data
  return (select max(content) from kh_client_contact where cid = p_cid and contact_type_id = 3 and nvl(use_state_id, 1) = 1)//
-- GetBaiDaiTypeID, GetPeeTypeID, GetBianTypeID: the barcode-group types of leucorrhoea (白带),
-- urine (尿) and stool (便) samples, which the blood-draw room leaves out.
create function GetBaiDaiTypeID() returns int reads sql data
  return (select min(bar_gr_type_id) from cx_bar_gr_type where bar_gr_type_name = '白带')//
create function GetPeeTypeID() returns int reads sql data
  return (select min(bar_gr_type_id) from cx_bar_gr_type where bar_gr_type_name = '尿')//
create function GetBianTypeID() returns int reads sql data
  return (select min(bar_gr_type_id) from cx_bar_gr_type where bar_gr_type_name = '便')//
-- Get_ksid_ByName(name): the department (xm_item node of note type 2) of that name.
create function Get_ksid_ByName(n varchar(200)) returns int reads sql data
  return (select min(item_id) from xm_item where note_type_id = 2 and item_name = n)//
-- Get_TJ_SgTzSbpDbp_ID(code): the item of height (sg), weight (tz), systolic (sbp) or diastolic
-- (dbp) blood pressure, by its item code.
create function Get_TJ_SgTzSbpDbp_ID(c varchar(20)) returns int reads sql data
  return (select min(item_id) from xm_item where upper(item_code) = upper(c))//
-- GetOkOrNotOk(): the keys (in capitals, joined by ',') of the trade types of pre-employment
-- check-ups (入职), whose chief check ends in a fit or unfit conclusion.
create function GetOkOrNotOk() returns varchar(400) reads sql data
  return (select group_concat(upper(`KEY`)) from tj_trade_type where trade_type_name like '%入职%')//
-- Get_RuZhiKs_ID(): the department a pre-employment conclusion is written under.
create function Get_RuZhiKs_ID() returns int reads sql data
  return (select min(item_id) from xm_item where note_type_id = 2 and item_name like '%入职%')//
-- getcard_id(): the ways of paying (sf_pay_mode) that take money off a card, the ones with a
-- key, their ids joined by ','.
create function getcard_id() returns varchar(400) reads sql data
  return (select group_concat(pay_mode_id order by pay_mode_id) from sf_pay_mode where `KEY` is not null and `KEY` <> '')//
delimiter ;
set sql_mode=ORACLE;

-- user_tables: the tables of this schema, their names in capitals as Oracle gives them.
create view user_tables as
  select upper(table_name) table_name from information_schema.tables
  where table_schema = database() and table_type = 'BASE TABLE';

-- ---------------------------------------------------------------- jb_sys_para_lst
-- System parameters, read by para_name; yes/no ones hold "1"/"0". para_id 20000/20001 and
-- 21000/21001 hold the encrypted licence dates.
create sequence seq_jb_sys_para_lst start with 1000;
create table jb_sys_para_lst (
  para_id number(10) primary key,
  para_name varchar2(200),
  para_values varchar2(4000),
  memo varchar2(400),
  modify_by number(10),
  modify_date date
);

-- ---------------------------------------------------------------- kh_hospital
create table kh_hospital (
  hospital_id number(10) primary key,
  hospital_code varchar2(50),
  hospital_name varchar2(200),
  address varchar2(400),
  phone varchar2(50)
);

-- ---------------------------------------------------------------- tj_trade_type
-- Trades of the clients (occupational checks, health certificates, ...).
create sequence seq_tj_trade_type start with 100;
create table tj_trade_type (
  trade_type_id number(10) primary key,
  trade_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jb_worker_lst
-- The workers: who logs in and checks. use_flag 1 = in use.
create sequence seq_jb_worker_lst start with 100;
create table jb_worker_lst (
  worker_id number(10) primary key,
  worker_name varchar2(50) not null unique,
  real_name varchar2(50),
  password varchar2(50),
  worker_ip varchar2(50),
  group_id number(10),
  depa_id number(10),
  use_flag number(1) default 1
);

-- ---------------------------------------------------------------- jb_worker_login
-- The open sessions: one row a logged-in worker.
create table jb_worker_login (
  worker_id number(10) primary key,
  login_ip varchar2(50),
  login_time date
);

-- ---------------------------------------------------------------- pe_page
-- Custom pages (questionnaires) of the page editor, taken by code ('ZYB', '1001'); state 1 = in use.
create table pe_page (
  id varchar2(40) primary key,
  code varchar2(40),
  name varchar2(100),
  state number(1) default 1,
  createtime date
);

-- ---------------------------------------------------------------- pe_item
-- The fields of a page: kind 0 text, 1 one choice, 2 several choices, 3 several lines;
-- options separated by |.
create table pe_item (
  id varchar2(40) primary key,
  pageid varchar2(40),
  caption varchar2(200),
  kind number(1) default 0,
  options varchar2(2000),
  sort number(5) default 0
);

-- ---------------------------------------------------------------- pe_main
-- A filled-in page: whose registration, by whom, when.
create table pe_main (
  id varchar2(40) primary key,
  pageid varchar2(40),
  regid number(10),
  cid number(10),
  workerid varchar2(20),
  createtime date
);

-- ---------------------------------------------------------------- pe_value
-- The answers of a filled-in page, one row a field.
create table pe_value (
  mainid varchar2(40),
  itemid varchar2(40),
  value varchar2(4000)
);
-- ---------------------------------------------------------------- cx_tube_clour_type
-- The colours of blood tubes.
create sequence seq_cx_tube_clour_type start with 100;
create table cx_tube_clour_type (
  tube_clour_type_id number(10) primary key,
  tube_clour_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jb_sex_lst
-- The sexes.
create sequence seq_jb_sex_lst start with 100;
create table jb_sex_lst (
  sex_id number(10) primary key,
  sex_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jb_wks_char_type_lst
-- The kinds of workers' characters (signatures).
create sequence seq_jb_wks_char_type_lst start with 100;
create table jb_wks_char_type_lst (
  wks_char_type_id number(10) primary key,
  wks_char_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jj_consumer_type
-- The kinds of consumers.
create sequence seq_jj_consumer_type start with 100;
create table jj_consumer_type (
  consumer_type_id number(10) primary key,
  consumer_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jj_plus_minus_item_type
-- The kinds of added and removed items.
create sequence seq_jj_plus_minus_item_type start with 100;
create table jj_plus_minus_item_type (
  plus_minus_item_type_id number(10) primary key,
  plus_minus_item_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jj_plus_minus_kind
-- The natures of added and removed items.
create sequence seq_jj_plus_minus_kind start with 100;
create table jj_plus_minus_kind (
  plus_minus_kind_id number(10) primary key,
  plus_minus_kind_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- ka_client_discount_type
-- The kinds of client discounts.
create sequence seq_ka_client_discount_type start with 100;
create table ka_client_discount_type (
  client_discount_type_id number(10) primary key,
  client_discount_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_country_type
-- The countries of clients.
create sequence seq_kh_country_type start with 100;
create table kh_country_type (
  country_type_id number(10) primary key,
  country_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_marriage_type
-- The marital states of clients.
create sequence seq_kh_marriage_type start with 100;
create table kh_marriage_type (
  marriage_type_id number(10) primary key,
  marriage_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_nation_type
-- The nationalities of clients.
create sequence seq_kh_nation_type start with 100;
create table kh_nation_type (
  nation_type_id number(10) primary key,
  nation_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- sf_pay_mode
-- The ways of paying (cash, card, ...).
create sequence seq_sf_pay_mode start with 100;
create table sf_pay_mode (
  pay_mode_id number(10) primary key,
  pay_mode_name varchar2(100),
  pay_kind_id number(10),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- sf_pay_type
-- The kinds of payments.
create sequence seq_sf_pay_type start with 100;
create table sf_pay_type (
  pay_type_id number(10) primary key,
  pay_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tc_com_type
-- The kinds of combos.
create sequence seq_tc_com_type start with 100;
create table tc_com_type (
  com_type_id number(10) primary key,
  com_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tc_meal_type
-- The kinds of meals.
create sequence seq_tc_meal_type start with 100;
create table tc_meal_type (
  meal_type_id number(10) primary key,
  meal_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_auditing_state
-- The approval states of registrations.
create sequence seq_tj_auditing_state start with 100;
create table tj_auditing_state (
  auditing_state_id number(10) primary key,
  auditing_state_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_check_state
-- The check states of registrations.
create sequence seq_tj_check_state start with 1000;
create table tj_check_state (
  check_state_id number(10) primary key,
  check_state_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_guide_b_state
-- The states of taking back guide sheets.
create sequence seq_tj_guide_b_state start with 100;
create table tj_guide_b_state (
  guide_back_state_id number(10) primary key,
  guide_back_state_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_item_type
-- The kinds of check-up items.
create sequence seq_tj_item_type start with 100;
create table tj_item_type (
  item_type_id number(10) primary key,
  item_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_origin
-- Where clients come from.
create sequence seq_tj_origin start with 100;
create table tj_origin (
  origin_id number(10) primary key,
  origin_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_print_state
-- The print states of reports.
create sequence seq_tj_print_state start with 100;
create table tj_print_state (
  print_state_id number(10) primary key,
  print_state_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tt_contact_type
-- The kinds of contacts.
create sequence seq_tt_contact_type start with 100;
create table tt_contact_type (
  contact_type_id number(10) primary key,
  contact_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_check_result_state
-- The flags of results (normal, abnormal, ...).
create sequence seq_xm_check_result_state start with 100;
create table xm_check_result_state (
  check_result_flag_id number(10) primary key,
  check_result_flag_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_item_kind
-- The natures of items.
create sequence seq_xm_item_kind start with 100;
create table xm_item_kind (
  item_kind_id number(10) primary key,
  item_kind_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_note_type
-- The node types of the item tree (科室类型, 科室, 科室项目, ...).
create sequence seq_xm_note_type start with 100;
create table xm_note_type (
  note_type_id number(10) primary key,
  note_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_result_type
-- The kinds of item results.
create sequence seq_xm_result_type start with 100;
create table xm_result_type (
  result_type_id number(10) primary key,
  result_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_right_key_type
-- The right-click menus of items.
create sequence seq_xm_right_key_type start with 100;
create table xm_right_key_type (
  right_key_type_id number(10) primary key,
  right_key_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_window_type
-- The entry screens of items.
create sequence seq_xm_window_type start with 100;
create table xm_window_type (
  window_type_id number(10) primary key,
  window_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- zj_advice_type
-- The kinds of advice.
create sequence seq_zj_advice_type start with 100;
create table zj_advice_type (
  advice_type_id number(10) primary key,
  advice_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- zj_mc_diagnose_type
-- The kinds of chief-check diagnoses.
create sequence seq_zj_mc_diagnose_type start with 100;
create table zj_mc_diagnose_type (
  mc_diagnose_type_id number(10) primary key,
  mc_diagnose_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- zj_mc_group_type
-- The groups of chief-check advice.
create sequence seq_zj_mc_group_type start with 100;
create table zj_mc_group_type (
  mc_group_type_id number(10) primary key,
  mc_group_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- zj_mc_state
-- The states of chief checks.
create sequence seq_zj_mc_state start with 100;
create table zj_mc_state (
  mc_state_id number(10) primary key,
  mc_state_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- qt_use_state
-- The use states (in use, stopped).
create sequence seq_qt_use_state start with 100;
create table qt_use_state (
  use_state_id number(10) primary key,
  use_state_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- v_tj_trade_type
-- The trades as the chief-check screens read them.
create view v_tj_trade_type as select * from tj_trade_type;

-- ---------------------------------------------------------------- jb_department_lst
-- The departments of the centre (a tree by father), the rooms that clients queue for; is_special 1:
-- a room that receives everyone who still has items there.
create sequence seq_jb_department_lst start with 100;
create table jb_department_lst (
  depa_id number(10) primary key,
  depa_name varchar2(100),
  depa_code varchar2(50),
  father number(10) default 0,
  pym varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  is_special number(1) default 0,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jb_wk_group_lst
-- The administrative groups of workers; the group 业务员 holds the salesmen.
create sequence seq_jb_wk_group_lst start with 100;
create table jb_wk_group_lst (
  group_id number(10) primary key,
  group_name varchar2(100),
  parent_id number(10) default 0,
  order_id number(10),
  user_flag number(1) default 1
);

-- ---------------------------------------------------------------- jb_wk_role_lst
-- The roles of workers.
create sequence seq_jb_wk_role_lst start with 100;
create table jb_wk_role_lst (
  role_id number(10) primary key,
  role_name varchar2(100),
  parent_id number(10) default 0,
  order_id number(10),
  use_flag number(1) default 1
);

-- ---------------------------------------------------------------- jb_wk_group_role
-- The roles of each administrative group.
create table jb_wk_group_role (
  group_id number(10),
  role_id number(10),
  primary key (group_id, role_id)
);

-- ---------------------------------------------------------------- jb_ctrl_model
-- The control tree: its top nodes are forms ("MainForm", "FrmKsCheck", "ClientAccess", ...),
-- their children the controls whose use is granted (ctrl_name as in the form's code).
create sequence seq_jb_ctrl_model start with 2000;
create table jb_ctrl_model (
  ctrl_mdl_id number(10) primary key,
  ctrl_name varchar2(100),
  name_on_ctrl varchar2(100),
  father number(10) default 0
);

-- ---------------------------------------------------------------- jb_function_lst
-- The functions (rights), a tree by parent_id; jb_fun_ctrl names the controls each opens.
create sequence seq_jb_function_lst start with 2000;
create table jb_function_lst (
  function_id number(10) primary key,
  function_name varchar2(100),
  parent_id number(10) default 0,
  order_id number(10) default 0
);

-- ---------------------------------------------------------------- jb_worker_role_function
-- The functions of each role.
create table jb_worker_role_function (
  role_id number(10),
  function_id number(10),
  worker_id number(10),
  use_flag number(1) default 1,
  primary key (role_id, function_id)
);

-- ---------------------------------------------------------------- ka_client_class
-- The grades of clients (会员等级); memo 免费 marks a grade that pays nothing.
create sequence seq_ka_client_class start with 100;
create table ka_client_class (
  client_class_id number(10) primary key,
  class_name varchar2(100),
  client_class_type_id number(10),
  discount number(12,4) default 1,
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_client
-- The clients (客户); ccode is the archive number (档案号).
create sequence seq_kh_client start with 100;
create table kh_client (
  cid number(10) primary key,
  ccode varchar2(50),
  name varchar2(50),
  pym varchar2(50),
  sex_id number(10),
  birthday date,
  mobile_code varchar2(50),
  client_class_id number(10),
  client_use_state_id number(10) default 1,
  outpatientno varchar2(50),
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_client_info
-- The further particulars of a client.
create table kh_client_info (
  cid number(10) primary key,
  identity_card varchar2(50),
  passport varchar2(50),
  address varchar2(400),
  country_type_id number(10),
  nation_type_id number(10),
  marriage_type_id number(10),
  group_id number(10),
  memo varchar2(400)
);

-- ---------------------------------------------------------------- tt_groups
-- The groups (companies) that send clients, a tree by father; the group 个人 holds the single
-- clients. zyb_up_state 1: occupational results may be entered; max_money caps what the group's
-- registrations may cost in all (0: no cap).
create sequence seq_tt_groups start with 10000;
create table tt_groups (
  group_id number(10) primary key,
  group_name varchar2(200),
  father number(10) default 0,
  client_class_id number(10),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  zyb_up_state number(1) default 0,
  max_money number(12,2) default 0,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tt_gr_batch
-- The batches (批次) in which a group sends its clients, a tree by father; ywy_id the salesman.
create sequence seq_tt_gr_batch start with 100;
create table tt_gr_batch (
  gr_batch_id number(10) primary key,
  group_id number(10),
  batch_name varchar2(200),
  father number(10) default 0,
  ywy_id number(10),
  start_time date,
  end_time date,
  sf_gr_pay_memo varchar2(50),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_arrange
-- The time a registration is arranged for (排检).
create sequence seq_tj_arrange start with 100;
create table tj_arrange (
  arrange_id number(10) primary key,
  state_time date,
  end_time date,
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_regist
-- The registrations (登记): one check-up of a client, found by its barcode (体检号/预约单号).
-- reg_group_code is the group, check_state_id the state (tj_check_state: 22 booked, 23
-- registered, ...), guide_b_state_id the guide sheet (1 given, 2 taken back, 3 voided), tj_state
-- how far its items are checked (1 none, 3 checking, 4 checked); auditing_by and auditing_time
-- who approved it and when; guide_back_by and guide_back_time who took the guide sheet back (or
-- voided it) and when, report_get_method how the report goes out (0 fetched, 1 posted, 2 sent to
-- the phone); dining_time when the client had the meal after the fasting checks.
create sequence seq_tj_regist start with 100;
create table tj_regist (
  reg_id number(10) primary key,
  cid number(10),
  barcode varchar2(50),
  reg_group_code number(10),
  gr_batch_id number(10),
  trade_type_id number(10),
  work_type_id number(10),
  arrange_id number(10),
  check_state_id number(10),
  print_state_id number(10) default 0,
  guide_b_state_id number(10) default 1,
  auditing_state_id number(10) default 0,
  account_end_state number(1) default 0,
  tj_state number(2) default 1,
  card_code varchar2(50),
  discount number(12,4) default 1,
  price_type varchar2(10),
  yysj_flag number(1) default 0,
  yysj_class varchar2(200),
  yysj_max_class varchar2(50),
  yysj_content varchar2(1000),
  reg_age number(5),
  check_times number(10) default 1,
  print_times number(10) default 0,
  place number(10),
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date,
  blood_state number(1) default 0,
  blood_time date,
  auditing_by number(10),
  auditing_time date,
  guide_back_by number(10),
  guide_back_time date,
  report_get_method number(1) default 0,
  dining_time date
);

-- ---------------------------------------------------------------- tj_reg_clerk
-- The salesman of a registration: clerk_code is his worker_name.
create table tj_reg_clerk (
  reg_id number(10) primary key,
  clerk_code varchar2(50),
  clerk_name varchar2(50)
);

-- ---------------------------------------------------------------- xm_item
-- The item tree: department types (note_type_id 1), departments (2) and their items (9); a
-- department is found by its item_id (ksnameid).
create sequence seq_xm_item start with 1000;
create table xm_item (
  item_id number(10) primary key,
  item_name varchar2(200),
  father number(10) default 0,
  note_type_id number(10),
  item_code varchar2(50),
  short_name varchar2(100),
  pro_name varchar2(200),
  pym varchar2(50),
  item_kind_id number(10) default 1,
  result_type_id number(10) default 1,
  right_key_type_id number(10) default 1,
  window_type_id number(10) default 1,
  unit varchar2(50),
  price number(12,2),
  discount number(12,4),
  defaul_value varchar2(400),
  precision_value number(5),
  place number(10),
  report_place number(10),
  window_place number(10),
  is_result_uncon number(1) default 0,
  is_important_flag number(1) default 0,
  after_report varchar2(400),
  depa_id number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tc_com
-- The combos (组合): what is sold and checked together, in one department (ksname_id);
-- is_barcodeprint 1: a barcode is printed for it.
create sequence seq_tc_com start with 1000;
create table tc_com (
  com_id number(10) primary key,
  com_name varchar2(200),
  com_type_id number(10),
  ksname_id number(10),
  com_price number(12,2),
  com_m_price number(12,2),
  discount number(12,4) default 1,
  applysex number(10) default 0,
  bar_gr_id number(10),
  is_barcodeprint number(1) default 0,
  is_private number(1) default 0,
  pym varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tc_com_detail
-- The items of each combo.
create table tc_com_detail (
  com_id number(10),
  item_id number(10),
  place number(10),
  primary key (com_id, item_id)
);

-- ---------------------------------------------------------------- tc_meal
-- The meals (套餐): combos sold together, for a sex, marital state, grade, age range or group.
create sequence seq_tc_meal start with 1000;
create table tc_meal (
  meal_id number(10) primary key,
  meal_name varchar2(200),
  meal_code varchar2(50),
  meal_type_id number(10),
  trade_type_id number(10),
  applysex number(10) default 0,
  marriage_type_id number(10) default 0,
  client_class_id number(10),
  age_start number(5),
  age_end number(5),
  group_id number(10),
  gr_batch_id number(10),
  price number(12,2),
  s_price number(12,2),
  m_price number(12,2),
  discount number(12,4) default 1,
  free_quota number(12,2),
  can_modify number(1) default 1,
  is_recommend number(1) default 0,
  is_web number(1) default 0,
  is_usedate number(1) default 0,
  usedate_start date,
  usedate_end date,
  booking_date varchar2(50),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tc_meal_com
-- The combos of each meal with their price in it (price the list price, pay_price what the meal
-- charges for it, m_price its share of the meal's own price).
create table tc_meal_com (
  meal_id number(10),
  com_id number(10),
  price number(12,2),
  pay_price number(12,2),
  discount number(12,4) default 1,
  m_price number(12,2),
  place number(10),
  primary key (meal_id, com_id)
);

-- ---------------------------------------------------------------- tj_person_meal
-- The combos a registration takes, with the meal they came from and what they cost.
create sequence seq_tj_person_meal start with 100;
create table tj_person_meal (
  person_meal_id number(10) primary key,
  reg_id number(10),
  meal_id number(10),
  meal_name varchar2(200),
  com_id number(10),
  com_name varchar2(200),
  price number(12,2),
  pay_price number(12,2),
  discount number(12,4) default 1,
  is_pay number(1) default 0,
  check_state number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_check_item
-- The items a registration is checked for, with their result (check_rusult) and flag; is_checked
-- 1 when entered, mark_checked 1 when marked done without a result, is_giveup 1 when given up.
create sequence seq_tj_check_item start with 100;
create table tj_check_item (
  check_item_id number(10) primary key,
  reg_id number(10),
  item_id number(10),
  com_id number(10),
  item_type_id number(10),
  origin_id number(10),
  check_rusult varchar2(4000),
  check_result_flag_id number(10),
  result_state varchar2(50),
  errresult varchar2(400),
  importanttip number(1) default 0,
  importanttipvalue varchar2(400),
  aftercheck number(1) default 0,
  report_afrter_check number(1) default 0,
  is_checked number(1) default 0,
  mark_checked number(1) default 0,
  is_giveup number(1) default 0,
  is_pay number(1) default 0,
  place number(10),
  memo varchar2(400),
  check_time date,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- booking_addandremoveitem
-- The combos added to and removed from registrations at the front desk.
create sequence seq_booking_addandremoveitem start with 100;
create table booking_addandremoveitem (
  addremove_id number(10) primary key,
  reg_id number(10),
  barcode varchar2(50),
  is_booking number(1),
  add_com_ids varchar2(1000),
  add_com_names varchar2(1000),
  add_prices varchar2(1000),
  add_count number(10),
  sub_com_ids varchar2(1000),
  sub_com_names varchar2(1000),
  sub_count number(10),
  should_pay number(12,2),
  real_pay number(12,2),
  discount number(12,4),
  meal_name varchar2(200),
  worker_name varchar2(50),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- sf_pay_kind
-- The kinds of the ways of paying.
create table sf_pay_kind (
  pay_kind_id number(10) primary key,
  pay_kind_name varchar2(100)
);

-- ---------------------------------------------------------------- sf_check_pay
-- A charge (收费ID): what a registration (or a group) owes for one kind of payment; is_pay_all 0
-- unpaid, 1 paid, 2 partly paid.
create sequence seq_sf_check_pay start with 100;
create table sf_check_pay (
  check_pay_id number(10) primary key,
  reg_id number(10),
  group_id number(10),
  gr_batch_id number(10),
  pay_type_id number(10),
  should_pay number(12,2),
  pay_price number(12,2),
  is_pay_all number(1) default 0,
  account_chk_time date,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- sf_check_pay_com
-- The combos of a charge.
create sequence seq_sf_check_pay_com start with 100;
create table sf_check_pay_com (
  check_pay_com_id number(10) primary key,
  check_pay_id number(10),
  com_id number(10),
  price number(12,2),
  should_pay number(12,2),
  pay_price number(12,2)
);

-- ---------------------------------------------------------------- sf_pay_detail
-- The money paid against a charge, way by way.
create sequence seq_sf_pay_detail start with 100;
create table sf_pay_detail (
  pay_detail_id number(10) primary key,
  check_pay_id number(10),
  pay_mode_id number(10),
  pay_money number(12,2),
  card_code varchar2(50),
  pay_memo varchar2(400),
  kd_doctor varchar2(50),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- fw_serverbodys
-- The services that the centre offers to its clients.
create sequence seq_fw_serverbodys start with 100;
create table fw_serverbodys (
  body_id number(10) primary key,
  body_name varchar2(200),
  use_state_id number(10) default 1,
  memo varchar2(400),
  father number(10) default 0,
  isuse number(1) default 1,
  ismodifydel number(1) default 1,
  bodytype_id number(10),
  bodynode_type_id number(10),
  srvboy_crerule_id number(10),
  bodyrule_code varchar2(50),
  create_by_id number(10),
  create_time date
);

-- ---------------------------------------------------------------- fw_gradetoserver
-- The services each client grade is entitled to.
create table fw_gradetoserver (
  client_class_id number(10),
  body_id number(10),
  primary key (client_class_id, body_id)
);

-- ---------------------------------------------------------------- tt_analyse_m_type
-- The types of the analysis templates of group reports.
create sequence seq_tt_analyse_m_type start with 100;
create table tt_analyse_m_type (
  analyse_m_type_id number(10) primary key,
  analyse_m_type_name varchar2(100),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tt_analyse_m
-- The analysis templates of group reports.
create sequence seq_tt_analyse_m start with 100;
create table tt_analyse_m (
  analyse_m_id number(10) primary key,
  analyse_m_type_id number(10),
  content varchar2(4000),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tt_ill_reason_m
-- The templates of the causes of illnesses in group reports.
create sequence seq_tt_ill_reason_m start with 100;
create table tt_ill_reason_m (
  ill_reason_m_id number(10) primary key,
  ill_name varchar2(200),
  content varchar2(4000),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tt_ill_sum_m_type
-- The types of the summary templates of group reports.
create sequence seq_tt_ill_sum_m_type start with 100;
create table tt_ill_sum_m_type (
  ill_sum_m_type_id number(10) primary key,
  ill_sum_m_type_name varchar2(100),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tt_ill_sum_m
-- The summary templates of group reports.
create sequence seq_tt_ill_sum_m start with 100;
create table tt_ill_sum_m (
  ill_sum_m_id number(10) primary key,
  ill_sum_m_type_id number(10),
  content varchar2(4000),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- jb_zyyxzb_type
-- The kinds of important positive findings (重要阳性指标类型) a result or summary may be marked with.
create sequence seq_jb_zyyxzb_type start with 100;
create table jb_zyyxzb_type (
  jb_zyyxzb_type_id number(10) primary key,
  type_name varchar2(100),
  place number(10),
  use_state_id number(10) default 1,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- jb_wk_extend_info_lst
-- Further information of workers, one content a worker and type (3: the condition of his
-- chief-check list).
create sequence seq_jb_wk_extend_info_lst start with 100;
create table jb_wk_extend_info_lst (
  wk_extend_info_id number(10) primary key,
  worker_id number(10),
  info_type_id number(10),
  content varchar2(4000)
);

-- ---------------------------------------------------------------- ka_client_class_type
-- The types of client grades.
create sequence seq_ka_client_class_type start with 100;
create table ka_client_class_type (
  client_class_type_id number(10) primary key,
  client_class_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- ka_card_type
-- The types of cards sold to clients.
create sequence seq_ka_card_type start with 100;
create table ka_card_type (
  card_type_id number(10) primary key,
  card_type_name varchar2(100),
  persons number(10),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- ka_card_type_detail
-- The cards sold: card_state 1 in use; now_money is what is left on the card; lkr_id the worker
-- who took the card (领卡人), address the unit that issued it.
create sequence seq_ka_card_type_detail start with 100;
create table ka_card_type_detail (
  card_type_detail_id number(10) primary key,
  card_type_id number(10),
  card_code varchar2(50),
  card_pwd varchar2(50),
  card_state number(10) default 1,
  card_money number(12,2),
  real_money number(12,2),
  now_money number(12,2),
  start_time date,
  end_time date,
  owner_name varchar2(50),
  phone varchar2(50),
  address varchar2(200),
  lkr_id number(10),
  cid number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- wj_qst_item_type
-- The types of questionnaire items, a tree by father.
create sequence seq_wj_qst_item_type start with 100;
create table wj_qst_item_type (
  qst_item_type_id number(10) primary key,
  qst_item_type_name varchar2(100),
  father number(10) default 0,
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- wj_qst_item
-- The questionnaire items.
create sequence seq_wj_qst_item start with 100;
create table wj_qst_item (
  qst_item_id number(10) primary key,
  qst_item_name varchar2(200),
  qst_item_type_id number(10),
  result_type_id number(10),
  show_unit_name varchar2(50),
  is_must_fill number(1) default 0,
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- wj_qst_item_result_mdl
-- The answers each questionnaire item offers, each tied to a check-up item.
create sequence seq_wj_qst_item_result_mdl start with 100;
create table wj_qst_item_result_mdl (
  qst_item_result_mdl_id number(10) primary key,
  qst_item_id number(10),
  item_id number(10),
  result_name varchar2(200),
  result_value varchar2(200),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- pd_queue
-- The queues before the departments: state 0 waiting (called in once call_time is set), 2 done, 3
-- stopped; queue_no counts the department's day.
create sequence seq_pd_queue start with 100;
create table pd_queue (
  queue_id number(10) primary key,
  reg_id number(10),
  barcode varchar2(50),
  depa_id number(10),
  queue_no number(10),
  state number(2) default 0,
  call_time date,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- wv_depa_dispose_kh
-- The department each client waits in.
create view wv_depa_dispose_kh as
  select q.reg_id, q.barcode, q.depa_id, d.depa_name from pd_queue q
  inner join jb_department_lst d on d.depa_id = q.depa_id where q.state = 0;

-- ---------------------------------------------------------------- tj_reg_time
-- When a registration passed each state (tj_check_state): 57 guide sheet printed, 55 report
-- printed, 46 dinner, ...
create sequence seq_tj_reg_time start with 100;
create table tj_reg_time (
  reg_time_id number(10) primary key,
  reg_id number(10),
  check_state_id number(10),
  memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- kh_client_contact
-- The ways to reach a client (tt_contact_type: 1 telephone, 2 mobile, ...).
create sequence seq_kh_client_contact start with 100;
create table kh_client_contact (
  client_contact_id number(10) primary key,
  cid number(10),
  contact_type_id number(10),
  content varchar2(200),
  is_defalt_show number(1) default 0,
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_client_certificate_type
-- The types of the certificates of clients.
create sequence seq_kh_client_certificate_type start with 100;
create table kh_client_certificate_type (
  client_certificate_type_id number(10) primary key,
  client_certificate_type_name varchar2(100),
  place number(10),
  use_state_id number(10) default 1
);

-- ---------------------------------------------------------------- kh_client_certificate
-- The certificates of clients.
create sequence seq_kh_client_certificate start with 100;
create table kh_client_certificate (
  client_certificate_id number(10) primary key,
  cid number(10),
  client_certificate_type_id number(10),
  certificate_code varchar2(100),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_client_info_type
-- The types of the further information of clients.
create sequence seq_kh_client_info_type start with 100;
create table kh_client_info_type (
  info_type_id number(10) primary key,
  info_type_name varchar2(100),
  place number(10),
  use_state_id number(10) default 1
);

-- ---------------------------------------------------------------- kh_client_ext_info
-- The further information of clients.
create sequence seq_kh_client_ext_info start with 100;
create table kh_client_ext_info (
  client_ext_info_id number(10) primary key,
  cid number(10),
  info_type_id number(10),
  ext_info_content varchar2(1000),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- cx_blood_record
-- The blood drawn for a registration, one row a tube group (reg_bar_gr_id = cx_bar_group.bar_gr_id).
create sequence seq_cx_blood_record start with 100;
create table cx_blood_record (
  blood_record_id number(10) primary key,
  reg_id number(10),
  reg_bar_gr_id number(10),
  use_state_id number(10) default 1,
  create_by number(10),
  create_time date,
  blood_rec_id number(10),
  blood_time date
);

-- ---------------------------------------------------------------- zj_disease_type
-- The statistics types of illnesses.
create sequence seq_zj_disease_type start with 100;
create table zj_disease_type (
  disease_type_id number(10) primary key,
  disease_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- report_m_iils
-- The illnesses that reports count; ills_type_id is the zj_disease_type.
create sequence seq_report_m_iils start with 100;
create table report_m_iils (
  report_m_iils_id number(10) primary key,
  ills_name varchar2(200),
  ills_number varchar2(50),
  ills_type_id number(10),
  sicken_rate number(12,4),
  pym varchar2(50),
  place number(10),
  group_use number(1) default 1,
  query_use number(1) default 1,
  excel_use number(1) default 1,
  row_index_woman number(10),
  row_index_man number(10),
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- report_m_iils_detial
-- Other names of illnesses: conclusions that count as the illness.
create sequence seq_report_m_iils_detial start with 100;
create table report_m_iils_detial (
  report_m_iils_detial_id number(10) primary key,
  report_m_iils_id number(10),
  detial_name varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tc_com_group
-- Groups of combos that exclude each other (互斥): a registration takes at most one of a group.
create sequence seq_tc_com_group start with 100;
create table tc_com_group (
  tc_com_group_id number(10) primary key,
  tc_com_group_name varchar2(200),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tc_com_group_detail
-- The combos of each exclusive group.
create table tc_com_group_detail (
  tc_com_group_id number(10),
  com_id number(10),
  create_by number(10),
  primary key (tc_com_group_id, com_id)
);

-- ---------------------------------------------------------------- tc_com_union
-- A combo (father_com_id) that holds other combos.
create sequence seq_tc_com_union start with 100;
create table tc_com_union (
  tc_com_union_id number(10) primary key,
  tc_com_union_name varchar2(200),
  father_com_id number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tc_com_union_detail
-- The combos a holding combo holds.
create table tc_com_union_detail (
  tc_com_union_id number(10),
  com_id number(10),
  create_by number(10),
  primary key (tc_com_union_id, com_id)
);

-- ---------------------------------------------------------------- cx_bar_group
-- The tube groups: the combos whose samples share one tube (tc_com.bar_gr_id).
create sequence seq_cx_bar_group start with 100;
create table cx_bar_group (
  bar_gr_id number(10) primary key,
  bar_gr_name varchar2(100),
  bar_gr_type_id number(10),
  tube_clour_type_id number(10),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date,
  is_after_eat number(1) default 0
);

-- ---------------------------------------------------------------- tj_check_in
-- Check-ins (签到): check_in_no is the date yyyyMMdd with the short number of the day
-- (check_in_sn).
create sequence seq_tj_check_in start with 100;
create table tj_check_in (
  tj_check_in_id number(10) primary key,
  reg_id number(10),
  barcode varchar2(50),
  check_in_no varchar2(50),
  check_in_sn varchar2(10),
  check_card varchar2(50),
  check_in_date date,
  use_state_id number(10) default 1,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- cx_bar_gr_type
-- The types of tube groups (their label's size and rule).
create sequence seq_cx_bar_gr_type start with 100;
create table cx_bar_gr_type (
  bar_gr_type_id number(10) primary key,
  bar_gr_type_name varchar2(100),
  bar_rule_type_id number(10),
  bar_width number(10),
  bar_height number(10),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- cx_lis_barcode
-- The laboratory barcodes (nine digits) of the tubes of registrations, one a tube group.
create sequence seq_cx_lis_barcode start with 100000001;
create table cx_lis_barcode (
  lis_barcode varchar2(20) primary key,
  reg_id number(10),
  bar_gr_id number(10),
  create_time date
);

-- ---------------------------------------------------------------- xm_worker_item
-- The departments (xm_item of note type 2) each doctor checks.
create table xm_worker_item (
  worker_id number(10),
  item_id number(10),
  create_by number(10),
  create_time date,
  primary key (worker_id, item_id),
  worker_item_id number(10)
);
create sequence seq_xm_worker_item start with 100;

-- ---------------------------------------------------------------- xm_range
-- The reference ranges of items for kinds of people (xm_person): ck reference, lj critical,
-- fw range.
create sequence seq_xm_range start with 100;
create table xm_range (
  range_id number(10) primary key,
  item_id number(10),
  person_id number(10),
  type number(10),
  ck_up number(12,4),
  ck_down number(12,4),
  lj_up number(12,4),
  lj_down number(12,4),
  fw_up number(12,4),
  fw_down number(12,4),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_result_disc
-- The result texts offered for items; create_summary 1: the text goes into the summary. DESCRIBE is a
-- reserved word: quote it.
create sequence seq_xm_result_disc start with 100;
create table xm_result_disc (
  result_disc_id number(10) primary key,
  item_id number(10),
  result varchar2(1000),
  "DESCRIBE" varchar2(1000),
  check_result_flag_id number(10),
  create_summary number(1) default 0,
  select_diagnosis number(10),
  is_zyyxzb number(1) default 0,
  jb_zyyxzb_type_id number(10),
  age_up number(5),
  age_down number(5),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date,
  familiar_check_result varchar2(2000)
);

-- ---------------------------------------------------------------- xm_wk_result_disc
-- A doctor's own result texts for items.
create sequence seq_xm_wk_result_disc start with 100;
create table xm_wk_result_disc (
  result_disc_id number(10) primary key,
  worker_id number(10),
  item_id number(10),
  result varchar2(1000),
  "DESCRIBE" varchar2(1000),
  check_result_flag_id number(10),
  is_zyyxzb number(1) default 0,
  jb_zyyxzb_type_id number(10),
  age_up number(5),
  age_down number(5),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_ks_summary
-- A department's summary (小结) of a registration (item_id: the department).
create sequence seq_tj_ks_summary start with 100;
create table tj_ks_summary (
  ks_summary_id number(10) primary key,
  reg_id number(10),
  item_id number(10),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_ks_summary_hst
-- The summaries as they were before each change.
create sequence seq_tj_ks_summary_hst start with 100;
create table tj_ks_summary_hst (
  ks_summary_hst_id number(10) primary key,
  reg_id number(10),
  item_id number(10),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tj_ks_sumary_detail
-- The lines of a summary; jb_zyyxzb_type_id marks an occupational finding.
create sequence seq_tj_ks_sumary_detail start with 100;
create table tj_ks_sumary_detail (
  ks_sumary_detail_id number(10) primary key,
  ks_summary_id number(10),
  ks_summary_hst_id number(10),
  sum_content varchar2(2000),
  is_abnormity number(1) default 0,
  jb_zyyxzb_type_id number(10),
  select_diagnosis number(10),
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_check_image
-- The pictures of checks: kept in the database (imagesavetype 0), as a file (1) or on FTP (2).
create sequence seq_tj_check_image start with 100;
create table tj_check_image (
  image_id number(10) primary key,
  reg_id number(10),
  item_id number(10),
  photo blob,
  imagesavetype number(2) default 0,
  imagetype varchar2(50),
  file_name varchar2(400),
  ftpuserid varchar2(50),
  ftppassword varchar2(50),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tj_process_record
-- The steps a registration went through (签到, 指引单回收, ...) and where it goes next.
create sequence seq_tj_process_record start with 100;
create table tj_process_record (
  process_record_id number(10) primary key,
  reg_id number(10),
  node_name varchar2(100),
  curr_ksid number(10),
  realnext_node_id number(10),
  realnext_node_name varchar2(100),
  next_node_tip varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_photo
-- A client's photo.
create table kh_photo (
  cid number(10) primary key,
  photo longblob,
  photo_memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date,
  photo_id number(10)
);
create sequence seq_kh_photo start with 100;

-- ---------------------------------------------------------------- bb_rpt_template_lst
-- The report templates: rpt_url is the report file's path relative to the program's folder.
create sequence seq_bb_rpt_template_lst start with 1000;
create table bb_rpt_template_lst (
  rpt_template_id number(10) primary key,
  rpt_template_name varchar2(200),
  rpt_url varchar2(400),
  datasheet_type_id number(10),
  use_state_id number(10) default 1,
  memo varchar2(400)
);

-- ---------------------------------------------------------------- ka_client_account
-- The membership cards (ka_card_type_detail) bound to a client.
create sequence seq_ka_client_account start with 100;
create table ka_client_account (
  client_account_id number(10) primary key,
  cid number(10),
  acount_id number(10),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- kh_client_hst
-- A client's record as it stood before each change at the front desk.
create sequence seq_kh_client_hst start with 100;
create table kh_client_hst (
  c_hst_id number(10) primary key,
  cid number(10),
  ccode varchar2(50),
  name varchar2(50),
  pym varchar2(50),
  sex_id number(10),
  birthday date,
  mobile_code varchar2(50),
  identity_card varchar2(50),
  address varchar2(400),
  country_type_id number(10),
  nation_type_id number(10),
  marriage_type_id number(10),
  group_id number(10),
  client_class_id number(10),
  client_use_state_id number(10),
  memo varchar2(400),
  is_pigeonhole number(1) default 0,
  worker_name varchar2(50),
  create_time date
);

-- ---------------------------------------------------------------- jb_log
-- The operation log: what a worker changed, before and after.
create sequence seq_jb_log start with 100;
create table jb_log (
  log_id number(10) primary key,
  log_type_id number(10),
  operate_type_id number(10),
  wks_id number(10),
  worker_id number(10),
  worker_name varchar2(50),
  worker_ip varchar2(50),
  content_before_operate varchar2(2000),
  content_after_operate varchar2(2000),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- fw_reg_srvbody
-- The services given with each registration.
create sequence seq_fw_reg_srvbody start with 100;
create table fw_reg_srvbody (
  reg_srvbody_id number(10) primary key,
  reg_id number(10),
  body_id number(10),
  create_by number(10),
  create_time date,
  is_finished number(1) default 0,
  finish_time date
);

-- ---------------------------------------------------------------- xm_item_bw
-- The body parts an item is checked at; isshow 1: the entry screens offer it.
create sequence seq_xm_item_bw start with 100;
create table xm_item_bw (
  xm_item_bw_id number(10) primary key,
  item_id number(10),
  bw_name varchar2(100),
  place number(10),
  isshow number(1) default 1,
  xgr number(10),
  time date,
  type number(10) default 1,
  create_by number(10)
);

-- ---------------------------------------------------------------- xm_person
-- The kinds of people that reference ranges are given for.
create sequence seq_xm_person start with 100;
create table xm_person (
  person_id number(10) primary key,
  person_code varchar2(50),
  person_name varchar2(100),
  sex number(10),
  age_up number(5),
  age_down number(5),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date,
  sex_id number(10) default 0
);

-- ---------------------------------------------------------------- wz_zdb
-- The general dictionary: entries by category (wz_zdflb_id: 10001 kinds of work, 10002
-- workshops, ...).
create sequence seq_wz_zdb start with 100;
create table wz_zdb (
  wz_zdb_id number(10) primary key,
  wz_zdflb_id number(10),
  name varchar2(200),
  code varchar2(50),
  client_class_id number(10),
  pym varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400)
);

-- ---------------------------------------------------------------- tj_m_arrange
-- The check-up periods of a day (上午, 下午, ...), their hours and how many clients each takes.
create sequence seq_tj_m_arrange start with 100;
create table tj_m_arrange (
  m_arrange_id number(10) primary key,
  m_arrange_name varchar2(100),
  start_time varchar2(10),
  end_time varchar2(10),
  nums number(10) default 0,
  place number(10),
  use_state_id number(10) default 1
);

-- ---------------------------------------------------------------- v_qt_reg
-- The bookings and registrations as the front desk's workbench lists them, with the columns its
-- searches are written on (barcode, name, pym, ccode, identity_card, passport, card_code,
-- group_id, batch_id, check_state_id, outpatientno, clerk_code, cid).
create view v_qt_reg as
  select r.reg_id, r.cid, r.check_state_id, r.trade_type_id, c.ccode, r.reg_group_code group_id, r.gr_batch_id batch_id,
         c.pym, c.name, r.barcode, i.identity_card, i.passport, r.card_code, c.outpatientno, k.clerk_code, r.create_time,
         a.state_time, a.end_time,
         decode(r.check_state_id, 22, '预约', '登记') "记录类型", r.barcode "预约单号", c.name "姓名", s.sex_name "性别",
         nvl(r.reg_age, timestampdiff(year, c.birthday, sysdate)) "年龄", m.marriage_type_name "婚姻", i.identity_card "身份证",
         get_mobile_by_cid(r.cid) "手机", c.ccode "客户编号", g.group_name "团体", b.batch_name "批次", r.gr_batch_id "批次编码",
         (select max(p.meal_name) from tj_person_meal p where p.reg_id = r.reg_id) "套餐",
         (select max(p.meal_id) from tj_person_meal p where p.reg_id = r.reg_id) "套餐ID",
         (select sum(p.pay_price) from tj_person_meal p where p.reg_id = r.reg_id) "套餐价格",
         decode(r.check_state_id, 48, '主检完', 56, '初审', cs.check_state_name) "体检状态", gb.guide_back_state_name "指引单状态",
         (select decode(min(nvl(p.is_pay, 0)), 1, '已缴费', '未缴费') from tj_person_meal p where p.reg_id = r.reg_id) "缴费状态",
         case when exists (select 1 from tj_reg_time x where x.reg_id = r.reg_id and x.check_state_id = 57) then '已打印' else '未打印' end "指引单打印状态",
         a.state_time "排检开始日期", a.end_time "排检终止日期", k.clerk_name "业务员", k.clerk_code "业务员号", t.trade_type_name "行业类型",
         r.card_code "卡号", r.memo "体检备注", au.auditing_state_name "审核状态", r.reg_id "登记顺序", r.modify_time "操作时间",
         r.cid "客户ID", c.sex_id "性别编码", n.nation_type_name "民族", i.address "地址", i.passport "护照",
         (select max(e.content) from kh_client_contact e where e.cid = r.cid and e.contact_type_id = 3) "邮箱",
         (select max(e.content) from kh_client_contact e where e.cid = r.cid and e.contact_type_id = 2) "固话",
         to_char(c.birthday, 'yyyy-mm-dd') "生日", i.memo "备注", i.marriage_type_id, c.client_class_id, i.nation_type_id, i.country_type_id,
         (select f.photo from kh_photo f where f.cid = r.cid) photo
  from tj_regist r
  inner join kh_client c on c.cid = r.cid
  left join kh_client_info i on i.cid = r.cid
  left join jb_sex_lst s on s.sex_id = c.sex_id
  left join kh_marriage_type m on m.marriage_type_id = i.marriage_type_id
  left join kh_nation_type n on n.nation_type_id = i.nation_type_id
  left join tt_groups g on g.group_id = r.reg_group_code
  left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id
  left join tj_check_state cs on cs.check_state_id = r.check_state_id
  left join tj_guide_b_state gb on gb.guide_back_state_id = r.guide_b_state_id
  left join tj_auditing_state au on au.auditing_state_id = r.auditing_state_id
  left join tj_trade_type t on t.trade_type_id = r.trade_type_id
  left join tj_reg_clerk k on k.reg_id = r.reg_id
  left join tj_arrange a on a.arrange_id = r.arrange_id;

-- ---------------------------------------------------------------- xm_item_node_type
-- Meanings given to item tree nodes; note_meaning_type_id 15 on a department = its results are
-- audited before the report.
create sequence seq_xm_item_node_type start with 100;
create table xm_item_node_type (
  xm_item_node_type_id number(10) primary key,
  item_id number(10),
  note_meaning_type_id number(10),
  use_state_id number(10) default 1,
  create_by number(10),
  modify_by number(10)
);

-- ---------------------------------------------------------------- v_xm_result_disc
create view v_xm_result_disc as select * from xm_result_disc;

-- ---------------------------------------------------------------- v_client_base_info
-- A registration with its client's details.
create view v_client_base_info as
  select r.reg_id, r.barcode, r.cid, c.ccode, c.name, c.pym, c.sex_id, s.sex_name, r.reg_age age, c.birthday,
    c.mobile_code, i.identity_card, r.reg_group_code group_id, r.gr_batch_id, r.create_time reg_date, r.check_state_id,
    c.client_class_id
  from tj_regist r
  join kh_client c on c.cid = r.cid
  left join kh_client_info i on i.cid = c.cid
  left join jb_sex_lst s on s.sex_id = c.sex_id;

-- ---------------------------------------------------------------- v_llr_tj_check_items
-- The items of registrations with their department (ksnameid = the item's father).
create view v_llr_tj_check_items as
  select t.check_item_id, t.reg_id, t.item_id, i.item_name, i.father ksnameid, k.item_name ksname,
    t.com_id comid, t.check_rusult, t.errresult, t.check_result_flag_id, t.is_checked, t.is_giveup,
    t.mark_checked, t.is_pay, t.check_time, t.create_by, t.modify_by
  from tj_check_item t
  join xm_item i on i.item_id = t.item_id
  left join xm_item k on k.item_id = i.father;

-- ---------------------------------------------------------------- v_kh_check_items
-- The departments of registrations: kscheck 1 when every item of the department is checked.
create view v_kh_check_items as
  select b.cid, b.reg_id, b.barcode, b.name, b.sex_name, v.ksnameid, v.ksname,
    case when sum(case when v.is_checked = 1 then 0 else 1 end) = 0 then 1 else 0 end kscheck
  from v_llr_tj_check_items v
  join v_client_base_info b on b.reg_id = v.reg_id
  group by b.cid, b.reg_id, b.barcode, b.name, b.sex_name, v.ksnameid, v.ksname;

-- ---------------------------------------------------------------- v_llr_todayqiandao
-- The registrations checked in today.
create view v_llr_todayqiandao as
  select reg_id, barcode, check_card, check_in_date from tj_check_in
  where check_in_date >= date(sysdate) and use_state_id = 1;

-- ---------------------------------------------------------------- v_tj_check_today_person_info
-- The people checked in today, as the entry forms list those still waiting.
create view v_tj_check_today_person_info as
  select b.reg_id, b.barcode 体检号, b.name 姓名, b.sex_name 性别, b.age 年龄, q.check_in_date 签到时间
  from v_client_base_info b
  join v_llr_todayqiandao q on q.reg_id = b.reg_id;

-- ---------------------------------------------------------------- tj_notcheckitemsamechecked
-- Items that the lists of those still waiting leave out.
create table tj_notcheckitemsamechecked (
  item_id number(10) primary key
);

-- ---------------------------------------------------------------- xm_item_expressions
-- Items whose result is worked out from other items' results ([item_id:name] in the formula).
create sequence seq_xm_item_expressions start with 100;
create table xm_item_expressions (
  item_expressions_id number(10) primary key,
  item_id number(10),
  expressions varchar2(1000),
  memo varchar2(400),
  use_state_id number(10) default 1,
  create_by number(10),
  modify_by number(10)
);

-- ---------------------------------------------------------------- xm_important_tip
-- The critical values of items: a result between value_down and value_up (for the sex and ages
-- given) gets the tip's level (importanttip) and text.
create sequence seq_xm_important_tip start with 100;
create table xm_important_tip (
  important_tip_id number(10) primary key,
  item_id number(10),
  sex_id number(10) default 0,
  age_down number(10),
  age_up number(10),
  value_down number(12,4),
  value_up number(12,4),
  importanttip number(10),
  importanttipvalue varchar2(400)
);

-- ---------------------------------------------------------------- xm_zyyx_range
-- The ranges of an item's result that make an important positive finding of a kind; type: 0
-- ck_down..ck_up, 1 below ck_up, 2 up to ck_up, 3 above ck_down, 4 from ck_down.
create sequence seq_xm_zyyx_range start with 100;
create table xm_zyyx_range (
  xm_zyyx_range_id number(10) primary key,
  item_id number(10),
  jb_zyyxzb_type_id number(10),
  type number(10) default 0,
  ck_down number(12,4),
  ck_up number(12,4),
  sex_id number(10) default 0,
  use_state_id number(10) default 1,
  memo varchar2(400),
  place number(10),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_person_zyyx
-- The important positive findings of registrations.
create sequence seq_tj_person_zyyx start with 1000;
create table tj_person_zyyx (
  person_zyyx_id number(10) primary key,
  reg_id number(10),
  item_id number(10),
  item_name varchar2(200),
  ksnameid number(10),
  ks_name varchar2(200),
  check_rusult varchar2(4000),
  errresult varchar2(4000),
  jb_zyyxzb_type_id number(10),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- zj_m_advice
-- The chief check's advices, each under a department (item_id); is_zyb 1 those of occupational
-- check-ups.
create sequence seq_zj_m_advice start with 1000;
create table zj_m_advice (
  m_advice_id number(10) primary key,
  item_id number(10),
  advicename varchar2(400),
  advice varchar2(4000),
  advice_type_id number(10) default 1,
  familiar_check_result varchar2(2000),
  pym varchar2(100),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  check_result varchar2(1000),
  is_countercheck number(1) default 0,
  worker_id number(10) default 0,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date,
  is_zyb number(1) default 0
);

-- ---------------------------------------------------------------- tj_finish_confirm
-- Registrations confirmed as finished (paperless checks): their results may no longer change.
create sequence seq_tj_finish_confirm start with 100;
create table tj_finish_confirm (
  finish_confirm_id number(10) primary key,
  reg_id number(10),
  create_by number(10),
  create_time date,
  confirm_by number(10),
  confirm_time date
);

-- ---------------------------------------------------------------- tj_zyb_whys
-- The occupational hazards (whys = 危害因素) and their kinds.
create sequence seq_tj_zyb_whys start with 100;
create table tj_zyb_whys (
  whys_id number(10) primary key,
  whys_name varchar2(200),
  whystype_name varchar2(100),
  pym varchar2(50),
  place number(10),
  use_state_id number(10) default 1
);

-- ---------------------------------------------------------------- tj_zyb_wxys_result
-- The occupational hazards a registration was checked for.
create sequence seq_tj_zyb_wxys_result start with 100;
create table tj_zyb_wxys_result (
  wxys_result_id number(10) primary key,
  reg_id number(10),
  group_id number(10),
  whys_id number(10),
  whys_name varchar2(200),
  whystype_name varchar2(100),
  creat_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- kh_client_zyb
-- The occupational particulars of a registration (regid): harmfulfactors and taboo hold wz_zdb
-- ids joined by ';'; jclb its check category (tj_zyb_jclb), harmfulyears its years of exposure.
create table kh_client_zyb (
  regid number(10) primary key,
  workercode varchar2(50),
  workyears varchar2(50),
  harmfulyears varchar2(50),
  harmfulfactors varchar2(1000),
  workertype varchar2(50),
  workshop varchar2(50),
  industrytype varchar2(50),
  taboo varchar2(1000),
  result varchar2(1000),
  remark varchar2(1000),
  creator varchar2(50),
  create_time date,
  jclb number(10)
);

-- ---------------------------------------------------------------- his_change
-- Changes the HIS must hear of (a voided registration, ...): the HIS link sends those not sent.
create sequence seq_his_change start with 100;
create table his_change (
  his_change_id number(10) primary key,
  barcode varchar2(50),
  name varchar2(50),
  client_code varchar2(50),
  identity_card varchar2(50),
  change_type varchar2(20),
  memo varchar2(400),
  is_sent number(1) default 0,
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- zj_main_check
-- The chief checks (主检) of registrations: mc_state 1 done, 5 first review, 0 taken back.
create sequence seq_zj_main_check start with 100;
create table zj_main_check (
  main_check_id number(10) primary key,
  reg_id number(10),
  mc_state number(2),
  doctor_id number(10),
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- zj_mc_detail
-- The advice lines of chief checks: a department's finding with its advice, class and the
-- doctor's mark (warning "+").
create sequence seq_zj_mc_detail start with 100;
create table zj_mc_detail (
  mc_detail_id number(10) primary key,
  main_check_id number(10),
  reg_id number(10),
  item_names varchar2(400),
  ksnameid number(10),
  check_result varchar2(2000),
  advice varchar2(2000),
  class varchar2(50),
  advicename varchar2(400),
  warning varchar2(10),
  ill_id number(10),
  jb_zyyxzb_type_id number(10),
  medical_advice varchar2(400),
  contact_doctor varchar2(50),
  contact_date date,
  rz_flag number(1),
  isrecheck number(1) default 0,
  place number(10),
  memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- zj_mc_diagnose
-- The diagnoses of chief checks (ill_id: report_m_iils).
create sequence seq_zj_mc_diagnose start with 100;
create table zj_mc_diagnose (
  mc_diagnose_id number(10) primary key,
  main_check_id number(10),
  reg_id number(10),
  ill_id number(10),
  diagnose_result varchar2(1000),
  is_countercheck number(1) default 0,
  countercheck_days number(10),
  countercheck_content varchar2(1000),
  direction_medicine varchar2(1000),
  memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- zj_m_diagnose
-- The diagnoses a chief check chooses from, with their advice on medicine and re-checks.
create sequence seq_zj_m_diagnose start with 100;
create table zj_m_diagnose (
  m_diagnose_id number(10) primary key,
  diagnose_result varchar2(1000),
  direction_medicine varchar2(1000),
  countercheck_content varchar2(1000),
  countercheck_days number(10),
  is_countercheck number(1) default 0,
  mc_diagnose_type_id number(10),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- wz_hy_mcjlb
-- The steps of the health-certificate office's registrations (kind 0: check-in).
create sequence seq_wz_hy_mcjlb start with 100;
create table wz_hy_mcjlb (
  mcjlb_id number(10) primary key,
  wz_hyb_id number(10),
  kind number(5),
  jl_time date,
  memo varchar2(400)
);
-- ---------------------------------------------------------------- cx_blood_record_tmp
-- The blood records of a registration kept under a mark while its combos change, to be put back.
create table cx_blood_record_tmp (
  flag_guid varchar2(50),
  reg_id number(10),
  bar_gr_id number(10),
  create_by number(10),
  create_time date
);
-- ---------------------------------------------------------------- v_tj_check_in2
-- Each registration with its client, batch and check-in (签到日期) and how many check-ups the
-- client has had (体检次数).
create view v_tj_check_in2 as
  select b.reg_id, b.barcode 体检号, b.ccode 档案号, b.name 姓名, b.pym, b.sex_id, b.sex_name 性别, b.age 年龄,
    b.client_class_id, b.group_id, g.group_name 团体, t.batch_name 批次, q.check_in_date 签到日期,
    (select count(*) from tj_regist x where x.cid = b.cid) 体检次数
  from v_client_base_info b
  left join tj_check_in q on q.reg_id = b.reg_id
  left join tt_groups g on g.group_id = b.group_id
  left join tt_gr_batch t on t.gr_batch_id = b.gr_batch_id;

-- ---------------------------------------------------------------- cx_blood_bar_bube_bar
-- The number on the tube drawn into (bube_bar) for each laboratory barcode (blood_bar).
create sequence seq_cx_blood_bar_bube_bar start with 1000;
create table cx_blood_bar_bube_bar (
  blood_bube_id number(10) primary key,
  reg_id number(10),
  blood_bar varchar2(50),
  bube_bar varchar2(50),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- cx_lis_blood_sign
-- The two signatures (who hands the tubes over, who receives them) of a batch taken to the
-- laboratory.
create sequence seq_cx_lis_blood_sign start with 100;
create table cx_lis_blood_sign (
  sign_id number(10) primary key,
  sign1 blob,
  sign2 blob,
  memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- cx_lis_blood_record
-- The tubes the laboratory received, by batch.
create sequence seq_cx_lis_blood_record start with 1000;
create table cx_lis_blood_record (
  lis_blood_record_id number(10) primary key,
  sign_id number(10),
  name varchar2(50),
  accountcode varchar2(50),
  batch varchar2(100),
  content varchar2(1000),
  lisbarcode varchar2(50),
  cname varchar2(50),
  csex varchar2(50),
  cage varchar2(100),
  barcode varchar2(50),
  datetime date
);

-- ---------------------------------------------------------------- cx_reg_bar_gr
-- The tubes of a registration: one a barcode group, its number (reg_bar_gr_id) the laboratory
-- barcode; content names the items sampled in it.
create sequence seq_cx_reg_bar_gr start with 100000000;
create table cx_reg_bar_gr (
  reg_bar_gr_id number(10) primary key,
  reg_id number(10),
  bar_gr_id number(10),
  lis_barcode varchar2(50),
  content varchar2(1000),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- kh_paidui
-- The queues: a registration waiting for (state 0), called into (1), being checked in (3) or done
-- with (4) a queue room.
create sequence seq_kh_paidui start with 1000;
create table kh_paidui (
  paidui_id number(10) primary key,
  reg_id number(10),
  barcode varchar2(50),
  depa_id number(10),
  state number(10) default 0,
  join_time date,
  call_time date,
  finish_time date,
  worker_id number(10)
);

-- ---------------------------------------------------------------- tj_check_photo
-- The pictures taken at a registration's checks (file in a folder or on FTP).
create sequence seq_tj_check_photo start with 100;
create table tj_check_photo (
  check_photo_id number(10) primary key,
  reg_id number(10),
  ksnameid number(10),
  file_name varchar2(400),
  imagetype varchar2(50),
  imagesavetype varchar2(50),
  ftpuserid varchar2(50),
  ftppassword varchar2(50),
  pacs_hit varchar2(200),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- v_cx_reg_bar_gr
-- The tubes of registrations with their group, tube colour, drawn number and draw.
create view v_cx_reg_bar_gr as
  select cast(l.lis_barcode as decimal(10)) reg_bar_gr_id, l.reg_id, b.cid, b.ccode, b.barcode, b.name, b.sex_name, l.bar_gr_id,
    c.bar_gr_name, c.bar_gr_type_id, c.is_after_eat, t.tube_clour_type_name, l.lis_barcode,
    (select group_concat(m.com_name) from tj_person_meal m join tc_com o on o.com_id = m.com_id
      where m.reg_id = l.reg_id and o.bar_gr_id = l.bar_gr_id) content,
    (select max(u.bube_bar) from cx_blood_bar_bube_bar u where u.blood_bar = l.lis_barcode) tube_bar,
    r.blood_record_id blood_rec_id, r.create_time blood_time, r.create_by
  from cx_lis_barcode l
  join v_client_base_info b on b.reg_id = l.reg_id
  join cx_bar_group c on c.bar_gr_id = l.bar_gr_id
  left join cx_tube_clour_type t on t.tube_clour_type_id = c.tube_clour_type_id
  left join cx_blood_record r on r.reg_id = l.reg_id and r.reg_bar_gr_id = l.bar_gr_id and r.use_state_id = 1;

-- ---------------------------------------------------------------- kh_face
-- The faces kept for clients at registration and check-in, by their picture's SHA-1 (face_hash).
create sequence seq_kh_face start with 100;
create table kh_face (
  face_id number(10) primary key,
  identity_card varchar2(50),
  face_hash varchar2(64),
  photo_path varchar2(400),
  kind varchar2(20),
  create_time date
);
-- ---------------------------------------------------------------- fw_custosrvbody
-- The services each client is entitled to (from his grade's, fw_gradetoserver).
create sequence seq_fw_custosrvbody start with 100;
create table fw_custosrvbody (
  custosrvbody_id number(10) primary key,
  cid number(10),
  body_id number(10),
  isdefault number(1) default 1,
  isuse number(1) default 1,
  create_by number(10),
  create_time date
);
-- ---------------------------------------------------------------- fw_bodytype
-- The kinds of service (health talk, follow-up call, ...).
create table fw_bodytype (
  bodytype_id number(10) primary key,
  bodytype_name varchar2(100)
);

-- ---------------------------------------------------------------- fw_bodynode_type
-- Whether a service node is a group of services or a service.
create table fw_bodynode_type (
  bodynode_type_id number(10) primary key,
  typename varchar2(100)
);

-- ---------------------------------------------------------------- fw_srvbody_crerule
-- The rules by which a service's dates are made.
create table fw_srvbody_crerule (
  srvboy_crerule_id number(10) primary key,
  rulename varchar2(100)
);


-- ---------------------------------------------------------------- fw_province
-- The provinces, by the first two digits of their ID card region code (110000).
create table fw_province (
  province_id varchar2(6) primary key,
  province_name varchar2(100)
);
-- ---------------------------------------------------------------- fw_city
-- The cities of provinces, by the first four digits of their region code (110100).
create table fw_city (
  city_code varchar2(6) primary key,
  city_name varchar2(100),
  province_id varchar2(6)
);
-- ---------------------------------------------------------------- fw_area
-- The districts of cities: area_id is the six-digit region code that ID card numbers start with.
create table fw_area (
  area_id number(10) primary key,
  area_name varchar2(100),
  city_code varchar2(6)
);
-- ---------------------------------------------------------------- v_llr_fw_area_client
-- The region of each client, read off his ID card number: p_code the province, city_code the
-- city, area_id the district.
create view v_llr_fw_area_client as
  select i.cid, concat(substr(i.identity_card, 1, 2), '0000') p_code, concat(substr(i.identity_card, 1, 4), '00') city_code,
    cast(substr(i.identity_card, 1, 6) as decimal(10)) area_id
  from kh_client_info i
  where length(i.identity_card) in (15, 18);
-- ---------------------------------------------------------------- v_llr_check_time
-- The times a registration's items were checked (time), a row an item.
create view v_llr_check_time as
  select reg_id, modify_time time from tj_check_item where is_checked = 1;
-- ---------------------------------------------------------------- v_llr_batch_reg_base
-- The registrations with their group and batch.
create view v_llr_batch_reg_base as
  select r.reg_id, r.cid, r.barcode, r.reg_group_code group_id, r.gr_batch_id, b.batch_name, r.create_time reg_date
  from tj_regist r
  left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id;
-- ---------------------------------------------------------------- v_llr_zj_mc_detail_jbrymd
-- The findings (check_result) and diagnoses (diagnose_result) of chief checks, a row each.
create view v_llr_zj_mc_detail_jbrymd as
  select reg_id, check_result, cast(null as char(1000)) diagnose_result from zj_mc_detail
  union all
  select reg_id, cast(null as char(2000)), diagnose_result from zj_mc_diagnose;
-- ---------------------------------------------------------------- ex_supply
-- The make-up checks (补检): a registration that comes back on supply_time for what it missed.
create sequence seq_ex_supply start with 100;
create table ex_supply (
  supply_id number(10) primary key,
  reg_id number(10),
  supply_time date,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- ex_hand_type
-- The steps at which the papers (and films) of a registration are handed over, in their order
-- (place). "KEY" C marks a collective step that shows the items still unchecked; is_show 0 hides
-- the film column, 1 shows it, 2 lets it be changed; is_defalt_show 1 lists the records of the
-- step before. A step with a department (depa_id) is offered to that department's workers only.
create sequence seq_ex_hand_type start with 100;
create table ex_hand_type (
  hand_type_id number(10) primary key,
  hand_type_name varchar2(100),
  "KEY" varchar2(50),
  place number(10),
  is_show number(1) default 0,
  is_defalt_show number(1) default 0,
  depa_id number(10),
  use_state_id number(10) default 1,
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- ex_hand
-- The hand-overs (交接) of registrations at each step: hand_state 1 valid, 0 void; x_state 1
-- when films went with the papers.
create sequence seq_ex_hand start with 100;
create table ex_hand (
  hand_id number(10) primary key,
  reg_id number(10),
  hand_type_id number(10),
  hand_state number(1) default 1,
  x_state number(1) default 0,
  hand_time date,
  create_by number(10)
);

-- ---------------------------------------------------------------- ex_paijian
-- The check-up schedules of groups (排检): from start_date to end_date, total clients, and up to
-- ten days left out (not1 .. not10).
create sequence seq_ex_paijian start with 100;
create table ex_paijian (
  paijian_id number(10) primary key,
  group_id number(10),
  start_date date,
  end_date date,
  total number(10),
  not1 date,
  not2 date,
  not3 date,
  not4 date,
  not5 date,
  not6 date,
  not7 date,
  not8 date,
  not9 date,
  not10 date,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);
-- ---------------------------------------------------------------- tj_report_storage
-- The reports put in store (in_time) and handed out (out_time) to whom (get_name). A printed
-- report is requested for the store (req_time); state_id 0 requested, 1 in store, 3 handed out.
create sequence seq_tj_report_storage start with 100;
create table tj_report_storage (
  storage_id number(10) primary key,
  reg_id number(10),
  state_id number(2) default 0,
  req_time date,
  req_oper varchar2(50),
  in_batch varchar2(50),
  in_memo varchar2(400),
  in_time date,
  rec_name varchar2(50),
  rec_oper varchar2(50),
  out_time date,
  out_name varchar2(50),
  out_oper varchar2(50),
  get_code varchar2(50),
  get_name varchar2(50),
  get_phone varchar2(50)
);
-- ---------------------------------------------------------------- v_tj_person_zyyx
-- The important positive findings of registrations with their department's and item's places and
-- their kind's name.
create view v_tj_person_zyyx as
  select z.person_zyyx_id, z.reg_id, z.ks_name, k.place ks_place, z.item_name, x.place item_place, z.errresult error_result,
    z.check_rusult check_result, t.type_name
  from tj_person_zyyx z left join xm_item k on k.item_id = z.ksnameid left join xm_item x on x.item_id = z.item_id
  left join jb_zyyxzb_type t on t.jb_zyyxzb_type_id = z.jb_zyyxzb_type_id;

-- ---------------------------------------------------------------- v_client_reg_workstation
-- The bookings and registrations of the workbench by their client's archive number, name and
-- identity card, with the client's particulars and photo, the meal and its price, the states of
-- the check-up and its guide sheet, the group and batch, the salesman and the approval
-- (account_check: the approval state). The web booking's payment columns (pay_type, sales_code,
-- pay_receipt, coupon, coupon_money) are empty for the desk's registrations.
create view v_client_reg_workstation as
  select r.reg_id, r.cid, r.barcode, c.ccode, c.name, i.identity_card, r.reg_group_code group_id, r.check_state_id,
         c.pym, s.sex_name, c.sex_id, r.reg_age, c.birthday, i.marriage_type_id, m.marriage_type_name, c.client_class_id, k.class_name,
         i.nation_type_id, n.nation_type_name, i.country_type_id, ct.country_type_name, i.passport, i.address, c.memo, p.photo,
         (select max(pm.meal_name) from tj_person_meal pm where pm.reg_id = r.reg_id) meal_name,
         (select max(pm.meal_id) from tj_person_meal pm where pm.reg_id = r.reg_id) meal_id,
         (select sum(pm.pay_price) from tj_person_meal pm where pm.reg_id = r.reg_id) book_discont_price,
         (select decode(min(nvl(pm.is_pay, 0)), 1, '已缴费', '未缴费') from tj_person_meal pm where pm.reg_id = r.reg_id) isjf,
         case when exists (select 1 from tj_reg_time x where x.reg_id = r.reg_id and x.check_state_id = 57) then '已打印' else '未打印' end isprint,
         gb.guide_back_state_name, cs.check_state_name, a.state_time, a.end_time, g.group_name, g.group_name group_name_all,
         rc.clerk_code, rc.clerk_name, t.trade_type_name, r.trade_type_id, nvl(r.modify_time, r.create_time) book_or_reg_time,
         r.gr_batch_id batch_id, b.batch_name batchid, r.card_code, r.memo reg_memo,
         r.auditing_state_id account_check, r.auditing_time account_chk_time, r.auditing_by account_by,
         cast(null as decimal(1)) pay_type, cast(null as char(50)) sales_code, cast(null as char(200)) pay_receipt,
         cast(null as char(50)) coupon, cast(null as decimal(12,2)) coupon_money
  from tj_regist r
  inner join kh_client c on c.cid = r.cid
  left join kh_client_info i on i.cid = r.cid
  left join jb_sex_lst s on s.sex_id = c.sex_id
  left join kh_marriage_type m on m.marriage_type_id = i.marriage_type_id
  left join kh_nation_type n on n.nation_type_id = i.nation_type_id
  left join kh_country_type ct on ct.country_type_id = i.country_type_id
  left join ka_client_class k on k.client_class_id = c.client_class_id
  left join kh_photo p on p.cid = r.cid
  left join tt_groups g on g.group_id = r.reg_group_code
  left join tt_gr_batch b on b.gr_batch_id = r.gr_batch_id
  left join tj_check_state cs on cs.check_state_id = r.check_state_id
  left join tj_guide_b_state gb on gb.guide_back_state_id = r.guide_b_state_id
  left join tj_trade_type t on t.trade_type_id = r.trade_type_id
  left join tj_reg_clerk rc on rc.reg_id = r.reg_id
  left join tj_arrange a on a.arrange_id = r.arrange_id;

-- ---------------------------------------------------------------- tj_dirbillphoto
-- The pictures of returned guide sheets: in the database (photo, savetype 0), in a shared folder
-- (file_name, 1), on FTP (ftpcatalogue, 2) or with the photo service (file_name url@id, 3).
create sequence seq_tj_dirbillphoto start with 100;
create table tj_dirbillphoto (
  dirbillphoto_id number(10) primary key,
  reg_id number(10),
  barcode varchar2(100),
  photo longblob,
  file_name varchar2(400),
  savetype number(1) default 0,
  ftpcatalogue varchar2(400),
  ftpuserid varchar2(100),
  ftppassword varchar2(100),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- zj_split
-- The first reviews of chief checks given to doctors (初审分配): split_to the doctor, extract_state
-- 1 once he took the registration out for its first review.
create sequence seq_zj_split start with 100;
create table zj_split (
  split_id number(10) primary key,
  reg_id number(10),
  split_by number(10),
  split_to number(10),
  extract_state number(1) default 0,
  extract_by number(10),
  extract_time date,
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- xm_item_discont
-- The discounts of an item over a time.
create sequence seq_xm_item_discont start with 100;
create table xm_item_discont (
  item_discont_id number(10) primary key,
  item_id number(10),
  discount number(12,4),
  start_time date,
  end_time date,
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_item_lis
-- The laboratory system's codes of an item.
create sequence seq_xm_item_lis start with 100;
create table xm_item_lis (
  item_lis_id number(10) primary key,
  item_id number(10),
  lis_id number(10),
  interface_code varchar2(100),
  interface_type varchar2(100),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_item_equipment
-- The instruments that check an item.
create sequence seq_xm_item_equipment start with 100;
create table xm_item_equipment (
  item_equ_id number(10) primary key,
  item_id number(10),
  e_code varchar2(100),
  e_name varchar2(200),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- xm_note_meaning_type
-- What a node of the item tree means to the doctors' orders.
create sequence seq_xm_note_meaning_type start with 100;
create table xm_note_meaning_type (
  note_meaning_type_id number(10) primary key,
  note_meaning_type_name varchar2(100),
  place number(10),
  use_state_id number(10) default 1
);

-- ---------------------------------------------------------------- xm_item_relevant_item
-- The items checked along with an item.
create sequence seq_xm_item_relevant_item start with 100;
create table xm_item_relevant_item (
  item_relevant_item_id number(10) primary key,
  item_id number(10),
  relevant_item_id number(10)
);

-- ---------------------------------------------------------------- v_items
-- The items with their department (KSNAME).
create view v_items as
  select x.item_id, x.item_name, x.father, k.item_name ksname, x.note_type_id, x.use_state_id, x.window_place, x.place, x.pym
  from xm_item x left join xm_item k on k.item_id = x.father;

-- ---------------------------------------------------------------- bb_datasheet_type_lst
-- The categories of the data sheets (reports), a tree by father; 1 is the root category.
create sequence seq_bb_datasheet_type_lst start with 100;
create table bb_datasheet_type_lst (
  datasheet_type_id number(10) primary key,
  datasheet_type_name varchar2(100),
  father number(10) default 0,
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- report_m_iils_coms
-- The combos that check for each illness.
create sequence seq_report_m_iils_coms start with 100;
create table report_m_iils_coms (
  report_m_iils_coms_id number(10) primary key,
  report_m_iils_id number(10),
  com_id number(10),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- ka_client_class_disc
-- The discounts of client grades: the kind of discount a grade gets (ka_client_discount_type),
-- with its score coefficient, from start_time to end_time when is_has_time is 1.
create sequence seq_ka_client_class_disc start with 100;
create table ka_client_class_disc (
  client_class_disc_id number(10) primary key,
  client_class_id number(10),
  client_discount_type_id number(10),
  score_coefficient number(12,4) default 1,
  is_has_time number(1) default 0,
  is_has_year number(1) default 0,
  start_time date,
  end_time date,
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date,
  discount number(12,4) default 1
);

-- ---------------------------------------------------------------- jb_workstation_set
-- The panels and figures each worker chose for his dashboard (the names of the boxes of the
-- workstation settings, joined by commas).
create table jb_workstation_set (
  worker_id number(10) primary key,
  items varchar2(1000),
  modify_time date
);

-- ---------------------------------------------------------------- ka_card_log
-- What was done to a card after it was made: money loaded (充值) or its state changed (状态),
-- with the balance before and after and who did it from where.
create sequence seq_ka_card_log start with 100;
create table ka_card_log (
  card_log_id number(10) primary key,
  card_code varchar2(50),
  log_kind varchar2(20),
  money number(12,2),
  before_money number(12,2),
  after_money number(12,2),
  memo varchar2(400),
  worker_id number(10),
  worker_ip varchar2(50),
  create_time date
);


-- ---------------------------------------------------------------- wz_hy_reg
-- The registrations of the health-certificate office (jglx 72: a check-up for a certificate),
-- tied to the check-up's barcode; wz_hyb_id is the office's own record, hzdjb its form.
create sequence seq_wz_hy_reg start with 100;
create table wz_hy_reg (
  wz_hy_reg_id number(10) primary key,
  wz_hyb_id number(10),
  barcode varchar2(50),
  jglx number(10),
  hzdjb varchar2(100)
);
-- ---------------------------------------------------------------- tc_lable
-- The labels (标签) shown with a meal (lable_type 1) or a combo (2), such as 推荐 or 女性.
create sequence seq_tc_lable start with 100;
create table tc_lable (
  lable_id number(10) primary key,
  lable_type number(1),
  obj_id number(10),
  lable_name varchar2(50),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- v_kh_hospital
-- The centre (its code and name).
create view v_kh_hospital as
  select hospital_id, hospital_code, hospital_name, address, phone from kh_hospital where hospital_id = 1;

-- ---------------------------------------------------------------- tj_zyb_zyjj
-- The occupational contraindications (职业禁忌), each of a hazard (whys_id).
create sequence seq_tj_zyb_zyjj start with 100;
create table tj_zyb_zyjj (
  zyjj_id number(10) primary key,
  whys_id number(10),
  zyjj_name varchar2(200),
  place number(10),
  memo varchar2(400),
  is_show number(1) default 1
);

-- ---------------------------------------------------------------- tj_zyb_zyjj_result
-- The occupational contraindications found in registrations.
create sequence seq_tj_zyb_zyjj_result start with 100;
create table tj_zyb_zyjj_result (
  zyjj_result_id number(10) primary key,
  reg_id number(10),
  group_id number(10),
  zyjj_id number(10),
  zyjj_name varchar2(200),
  whys_name varchar2(200),
  creat_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tj_zyb_result
-- The occupational diseases found in registrations, each of a hazard.
create sequence seq_tj_zyb_result start with 100;
create table tj_zyb_result (
  zyb_result_id number(10) primary key,
  reg_id number(10),
  group_id number(10),
  whys_id number(10),
  zyb_result_name varchar2(200),
  zyb_result_type number(10),
  check_date date,
  creat_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- zj_medical_advice
-- The visit advices (就诊建议) that a chief check's advice line may carry.
create sequence seq_zj_medical_advice start with 100;
create table zj_medical_advice (
  zj_medical_advice_id number(10) primary key,
  medical_advice varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- zj_mian_zyb_wxys
-- The occupational conclusion of a chief check for each hazard of the registration: the
-- conclusion (tjjl_id), suspected occupational disease (yszyb_id), contraindication (zyjjz_id),
-- all wz_zdb entries, and other illness (qtjb).
create sequence seq_zj_mian_zyb_wxys start with 100;
create table zj_mian_zyb_wxys (
  zj_mian_zyb_wxys_id number(10) primary key,
  reg_id number(10),
  wxys_id number(10),
  tjjl_id number(10),
  yszyb_id number(10),
  zyjjz_id number(10),
  qtjb varchar2(400)
);

-- ---------------------------------------------------------------- v_zj_mian_zyb_wxys
-- The occupational conclusions of chief checks with their hazard's name.
create view v_zj_mian_zyb_wxys as
  select z.zj_mian_zyb_wxys_id, z.reg_id, z.wxys_id, w.name wxys_name, z.tjjl_id, z.yszyb_id, z.zyjjz_id, z.qtjb
  from zj_mian_zyb_wxys z left join wz_zdb w on w.wz_zdb_id = z.wxys_id;

-- ---------------------------------------------------------------- wz_result_item
-- The office's item results of its registrations (xmlx the item kind; minus a department id for a
-- department's results, which the entry forms clear when they save again).
create table wz_result_item (
  wz_hy_reg_id number(10),
  xmlx number(10)
);

-- ---------------------------------------------------------------- wz_result_yc
-- The office's abnormal findings of its registrations (yclx the kind, ycorill_id what was found).
create table wz_result_yc (
  wz_hy_reg_id number(10),
  yclx number(10),
  ycorill_id number(10)
);

-- ---------------------------------------------------------------- wz_result_bewrite
-- The office's written conclusions of its registrations.
create table wz_result_bewrite (
  wz_hy_reg_id number(10)
);
-- ---------------------------------------------------------------- jb_fun_ctrl
-- The controls (jb_ctrl_model) that each function opens.
create table jb_fun_ctrl (
  function_id number(10),
  ctrl_mdl_id number(10),
  primary key (function_id, ctrl_mdl_id)
);

-- ---------------------------------------------------------------- jb_worker_ident
-- The particulars of a worker, one row a worker.
create table jb_worker_ident (
  worker_id number(10) primary key,
  specialty_id number(10),
  discipline_id number(10),
  academic_level_id number(10),
  sex_id number(10),
  birthday date,
  email varchar2(100),
  remark varchar2(400),
  create_time date
);

-- ---------------------------------------------------------------- jb_specialty_lst
-- The specialties (专业) of workers.
create table jb_specialty_lst (
  specialty_id number(10) primary key,
  specialty_name varchar2(100)
);

-- ---------------------------------------------------------------- jb_academic_subject_lst
-- The disciplines (学科) of workers.
create table jb_academic_subject_lst (
  discipline_id number(10) primary key,
  discipline_name varchar2(100)
);

-- ---------------------------------------------------------------- jb_academic_level_lst
-- The education levels (学历) of workers.
create table jb_academic_level_lst (
  academic_level_id number(10) primary key,
  academic_level_name varchar2(100)
);

-- ---------------------------------------------------------------- jb_wk_class
-- The client grades (ka_client_class) whose clients a worker serves.
create table jb_wk_class (
  worker_id number(10),
  client_class_id number(10),
  primary key (worker_id, client_class_id)
);

-- ---------------------------------------------------------------- jb_error_log
-- The errors a worker met.
create sequence seq_jb_error_log start with 100;
create table jb_error_log (
  error_id number(10) primary key,
  worker_id number(10),
  error_content varchar2(4000),
  create_time date
);

-- ---------------------------------------------------------------- cx_bar_rule_type
-- The coding rules of tube labels.
create sequence seq_cx_bar_rule_type start with 100;
create table cx_bar_rule_type (
  bar_rule_type_id number(10) primary key,
  bar_rule_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- cx_bar_gr_show_item
-- The item names that tube labels show.
create sequence seq_cx_bar_gr_show_item start with 100;
create table cx_bar_gr_show_item (
  bar_gr_show_item_id number(10) primary key,
  bar_gr_show_item_name varchar2(100),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tj_record_type
-- The types of health records (记录类型).
create sequence seq_tj_record_type start with 100;
create table tj_record_type (
  record_type_id number(10) primary key,
  record_type_name varchar2(100),
  pym varchar2(50),
  "KEY" varchar2(50),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  can_del number(1) default 1,
  is_show number(1) default 1,
  is_defalt_show number(1) default 0,
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);


-- ---------------------------------------------------------------- v_llr_reg_client_check_state
-- The registrations with their client, group, meal, money and how far they are checked:
-- check_state_id 22 booked, 23 none of the items checked, 3 checking, 4 all checked, 56 first
-- review, 48 chief-checked; reg_is_checked 0 none, 2 some, 1 all items checked; the English
-- columns are filtered on, the Chinese ones listed.
create view v_llr_reg_client_check_state as
  select r.reg_id, r.cid, r.barcode, c.pym, r.reg_age, c.sex_id, c.client_class_id, r.reg_group_code group_id, r.reg_group_code dwid,
    r.guide_b_state_id, r.gr_batch_id, r.create_time, a.state_time arrange_time, g.father fatherlst,
    (select max(m.meal_id) from tj_person_meal m where m.reg_id = r.reg_id) meal_id,
    case when r.check_state_id in (48, 55) then 48 when r.check_state_id = 56 then 56 when r.check_state_id = 22 then 22
      when not exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) then 23
      when exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0) then 3
      else 4 end check_state_id,
    case when not exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) then 0
      when exists (select 1 from tj_check_item i where i.reg_id = r.reg_id and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0 and nvl(i.is_giveup, 0) = 0) then 2
      else 1 end reg_is_checked, r.reg_age age,
    r.barcode 体检号, c.ccode 客户编号, r.barcode 预约单号, c.name 姓名, s.sex_name 性别, r.reg_age 登记时年龄, mt.marriage_type_name 婚否, i.identity_card 身份证号,
    c.mobile_code 手机, nvl(p.group_name, g.group_name) 单位名称, g.group_name 体检跟随团体, case when nvl(g.father, 0) > 0 then g.group_name else '' end 子团体,
    (select max(nullif(m.meal_name, '')) from tj_person_meal m where m.reg_id = r.reg_id) 套餐,
    (select sum(m.price) from tj_person_meal m where m.reg_id = r.reg_id) 套餐原价,
    (select sum(m.pay_price) from tj_person_meal m where m.reg_id = r.reg_id) 套餐价格,
    (select sum(f.should_pay) from sf_check_pay f where f.reg_id = r.reg_id) 应收金额, k.clerk_name 业务员,
    decode(r.guide_b_state_id, 2, '已回收', 3, '作废', '未回收') 指引单状态, r.create_time 登记日期,
    (select min(i.modify_time) from tj_check_item i where i.reg_id = r.reg_id and i.is_checked = 1) 体检时间
  from tj_regist r
  join kh_client c on c.cid = r.cid
  left join kh_client_info i on i.cid = c.cid
  left join kh_marriage_type mt on mt.marriage_type_id = i.marriage_type_id
  left join jb_sex_lst s on s.sex_id = c.sex_id
  left join tt_groups g on g.group_id = r.reg_group_code
  left join tt_groups p on p.group_id = g.father
  left join tj_arrange a on a.arrange_id = r.arrange_id
  left join tj_reg_clerk k on k.reg_id = r.reg_id;
-- ---------------------------------------------------------------- v_reg_client_check_state_zyb
-- The registrations of v_llr_reg_client_check_state with their occupational particulars.
create view v_reg_client_check_state_zyb as
  select v.*, z.workertype 工种, z.harmfulyears 接害工龄, z.harmfulfactors 危害因素, z.result 职业结论
  from v_llr_reg_client_check_state v
  left join kh_client_zyb z on z.regid = v.reg_id;
-- ---------------------------------------------------------------- v_llr_all_check_time
-- The registrations (not booked ones) with their group, sex and whether they are checked, to
-- count by group.
create view v_llr_all_check_time as
  select v.reg_id, v.create_time, v.group_id, v.单位名称 group_name, v.体检跟随团体, v.sex_id, v.check_state_id
  from v_llr_reg_client_check_state v
  where v.check_state_id <> 22;
-- ---------------------------------------------------------------- tj_notmaincheck_export
-- The exports of the lists of registrations without a chief check: which, how many, by whom.
create sequence seq_tj_notmaincheck_export start with 100;
create table tj_notmaincheck_export (
  export_id number(10) primary key,
  reg_id number(10),
  export_count number(10),
  memo varchar2(400),
  create_by number(10),
  create_time date
);
-- ---------------------------------------------------------------- worker_clientclass
-- The client grades (ka_client_class) whose registrations a worker may list and print.
create table worker_clientclass (
  worker_id number(10),
  client_class_id number(10),
  primary key (worker_id, client_class_id)
);

-- ---------------------------------------------------------------- v_llr_paijian
-- The registrations with the days they are arranged (排检) for and who arranged them.
create view v_llr_paijian as
  select r.reg_id, r.barcode, a.state_time, a.end_time, a.modify_by
  from tj_regist r
  inner join tj_arrange a on a.arrange_id = r.arrange_id;

-- ---------------------------------------------------------------- v_mulitprint
-- The bookings and registrations as the batch print lists them: the workbench's columns, the
-- client's grade, who made the registration and when (book_or_reg_time), when it was audited
-- (account_chk_time) and whether its guide sheet was printed (isprint).
create view v_mulitprint as
  select v.*, r.create_by, r.create_time book_or_reg_time, r.auditing_time account_chk_time,
         nvl(r.auditing_state_id, 0) auditing_state_id, v."指引单打印状态" isprint, v."团体" "总团体"
  from v_qt_reg v
  inner join tj_regist r on r.reg_id = v.reg_id;
-- ---------------------------------------------------------------- tj_zyb_jclb
-- The categories of occupational check-ups (接触类别: before, during, on leaving the post, ...).
create sequence seq_tj_zyb_jclb start with 100;
create table tj_zyb_jclb (
  tj_zyb_jclbid number(10) primary key,
  jclb_name varchar2(100),
  place number(10),
  use_state_id number(10) default 1
);

-- ---------------------------------------------------------------- zyb_meal_harmful
-- Which meal of a group's batch checks which harmful factors (wz_zdb ids joined by ';') for a sex.
create sequence seq_zyb_meal_harmful start with 100;
create table zyb_meal_harmful (
  zyb_meal_harmful_id number(10) primary key,
  group_id number(10),
  batch_id number(10),
  meal_id number(10),
  sex_id number(10),
  harmful_idlist varchar2(1000),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tt_gr_contact
-- The ways to reach a group (tt_contact_type: 1 telephone, 2 mobile, ...).
create sequence seq_tt_gr_contact start with 100;
create table tt_gr_contact (
  gr_contact_id number(10) primary key,
  group_id number(10),
  contact_type_id number(10),
  content varchar2(200),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tt_gr_ext_info
-- The further information of groups (kh_client_info_type).
create sequence seq_tt_gr_ext_info start with 100;
create table tt_gr_ext_info (
  gr_ext_info_id number(10) primary key,
  group_id number(10),
  info_type_id number(10),
  ext_info_content varchar2(1000),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- sf_group_pay
-- A settlement of a group's account (团体结账): its name (one a group), what was owed (all_money)
-- and taken (pay_money).
create sequence seq_sf_group_pay start with 100;
create table sf_group_pay (
  group_pay_id number(10) primary key,
  group_id number(10),
  group_name varchar2(200),
  account_name varchar2(200),
  all_money number(12,2),
  pay_money number(12,2),
  state number(1) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- sf_group_pay_mode
-- The money a settlement took, way by way.
create sequence seq_sf_group_pay_mode start with 100;
create table sf_group_pay_mode (
  group_pay_mode_id number(10) primary key,
  group_pay_id number(10),
  pay_mode_id number(10),
  pay_money number(12,2),
  card_code varchar2(50),
  pay_memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- sf_group_pay_detail
-- The charges (sf_check_pay) a settlement paid.
create table sf_group_pay_detail (
  group_pay_id number(10),
  check_pay_id number(10),
  primary key (group_pay_id, check_pay_id)
);

-- ---------------------------------------------------------------- sf_advance_pay_detail
-- The money a group paid in advance (pay_direction +) and what settlements took of it (-).
create sequence seq_sf_advance_pay_detail start with 100;
create table sf_advance_pay_detail (
  advance_pay_detail_id number(10) primary key,
  group_id number(10),
  advance_detail_price number(12,2),
  pay_direction varchar2(1),
  memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- tt_gr_report_mdl
-- The templates of group reports: a cover's title and text, whether it shows the time.
create sequence seq_tt_gr_report_mdl start with 100;
create table tt_gr_report_mdl (
  gr_report_mdl_id number(10) primary key,
  cover_title varchar2(200),
  cover_content varchar2(2000),
  is_show_time number(1) default 1,
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- tt_gr_report_mdl_dtl
-- The lines of a group report's template (is_model 1: a model text).
create sequence seq_tt_gr_report_mdl_dtl start with 100;
create table tt_gr_report_mdl_dtl (
  gr_report_mdl_dtl_id number(10) primary key,
  gr_report_mdl_id number(10),
  content varchar2(4000),
  content_explain varchar2(400),
  is_model number(1) default 1,
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);
-- ---------------------------------------------------------------- test_view
-- The reports of the report-printing screen (FrmReportPrint2): u_id is the registration.
create view test_view as
  select r.reg_id u_id from tj_regist r;
-- ---------------------------------------------------------------- tt_gr_manager
-- The clients who manage a group's check-ups (管理员), with the name they log in with and their post.
create sequence seq_tt_gr_manager start with 100;
create table tt_gr_manager (
  gr_manager_id number(10) primary key,
  group_id number(10),
  cid number(10),
  login_name varchar2(50),
  post varchar2(100),
  memo varchar2(400),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- g_store
-- The stores (仓库) that consumables are taken into and handed out of.
create sequence seq_g_store start with 100;
create table g_store (
  g_store_id number(10) primary key,
  ckbh varchar2(50),
  ckmc varchar2(100),
  place number(10),
  use_state_id number(10) default 1,
  memo varchar2(400)
);

-- ---------------------------------------------------------------- g_wp
-- The goods (物品, consumables) by their code wpbh; the units, kinds and uses are wz_zdb entries
-- (93 units, 90 use classes, 91 instruments, 85 operation types, 86 use groups, 87 natures).
create sequence seq_g_wp start with 100;
create table g_wp (
  g_wp_id number(10) primary key,
  wpbh varchar2(50),
  wpmc varchar2(200),
  tymc varchar2(200),
  symc varchar2(200),
  ywmc varchar2(200),
  wpsylb number(10),
  jhj number(12,2),
  chj number(12,2),
  zdkc number(10),
  wpdw number(10),
  wpxdw number(10),
  dwsl number(10),
  ys varchar2(50),
  gg varchar2(100),
  ckfw varchar2(200),
  syyq number(10),
  wpczlx number(10),
  wpsyytfl number(10),
  wpxzzl number(10),
  wpph varchar2(50),
  wpyxq varchar2(50),
  bzbh varchar2(100),
  pzrq varchar2(50),
  xgrq varchar2(50),
  scqy varchar2(200),
  scxkz varchar2(100),
  zsbh varchar2(100),
  zysx varchar2(1000),
  bz varchar2(1000),
  zdlyl number(10),
  xhgzr number(10),
  "KEY" varchar2(50),
  is_show number(1) default 1,
  is_default_show number(1) default 0,
  place number(10),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- v_g_wp
-- The goods with the names of their dictionary entries: the ids as ...ID (WPDWID, ...) and the
-- names under the columns' own names (WPDW the unit's name, ...).
create view v_g_wp as
  select g.g_wp_id, g.wpbh, g.wpmc, g.tymc, g.symc, g.ywmc, g.jhj, g.chj, g.zdkc, g.dwsl, g.ys, g.gg, g.ckfw,
    g.wpph, g.wpyxq, g.bzbh, g.pzrq, g.xgrq, g.scqy, g.scxkz, g.zsbh, g.zysx, g.bz, g.zdlyl, g.xhgzr, g.place,
    g.wpsylb wpsylbid, lb.name wpsylb, g.wpdw wpdwid, dw.name wpdw, g.wpxdw wpxdwid, xdw.name wpxdw,
    g.syyq syyqid, yq.name syyq, g.wpczlx wpczlxid, cz.name wpczlx, g.wpsyytfl wpsyytflid, yt.name wpsyytfl,
    g.wpxzzl wpxzzlid, xz.name wpxzzl
  from g_wp g
  left join wz_zdb lb on lb.wz_zdb_id = g.wpsylb left join wz_zdb dw on dw.wz_zdb_id = g.wpdw
  left join wz_zdb xdw on xdw.wz_zdb_id = g.wpxdw left join wz_zdb yq on yq.wz_zdb_id = g.syyq
  left join wz_zdb cz on cz.wz_zdb_id = g.wpczlx left join wz_zdb yt on yt.wz_zdb_id = g.wpsyytfl
  left join wz_zdb xz on xz.wz_zdb_id = g.wpxzzl;

-- ---------------------------------------------------------------- g_wpkc
-- The stock of each goods (库存量 kcl) as taking in and using up count it.
create sequence seq_g_wpkc start with 100;
create table g_wpkc (
  g_wpkc_id number(10) primary key,
  g_wp_id number(10),
  kcl number(12,2) default 0,
  create_time date,
  modify_time date
);

-- ---------------------------------------------------------------- g_wpxhqkmxb
-- The movements of a goods' stock (物品消耗情况明细): sl taken in (+) or used up (-), of a batch
-- (scph) and expiry (yxq), and the stock left after it (wpsycql).
create sequence seq_g_wpxhqkmxb start with 100;
create table g_wpxhqkmxb (
  g_wpxhqkmxb_id number(10) primary key,
  g_wp_id number(10),
  sl number(12,2),
  wpsycql number(12,2),
  scph varchar2(50),
  yxq varchar2(50),
  create_time date
);

-- ---------------------------------------------------------------- g_rkmx
-- The lines of goods taken into a store (入库明细): rksl of the goods wpbh into the store ckid.
create sequence seq_g_rkmx start with 100;
create table g_rkmx (
  g_rkmx_id number(10) primary key,
  g_rk_id number(10),
  wpbh varchar2(50),
  ckid number(10),
  gg varchar2(100),
  dw number(10),
  dwsl number(10),
  rksl number(10),
  dj number(12,2),
  xsj number(12,2),
  ghdw varchar2(200),
  yhr varchar2(50),
  cgr varchar2(50),
  rkr varchar2(50),
  scph varchar2(50),
  yxq varchar2(50),
  bz varchar2(1000),
  "KEY" varchar2(50),
  is_show number(1) default 1,
  is_default_show number(1) default 0,
  place number(10),
  create_id number(10),
  create_time date,
  modify_id number(10),
  modify_time date
);

-- ---------------------------------------------------------------- g_ckmx
-- The lines of goods handed out of a store (出库明细): cksl of the goods wpbh out of the store ckid.
create sequence seq_g_ckmx start with 100;
create table g_ckmx (
  g_ckmx_id number(10) primary key,
  g_ck_id number(10),
  wpbh varchar2(50),
  ckid number(10),
  gg varchar2(100),
  dw number(10),
  dwsl number(10),
  cksl number(10),
  scph varchar2(50),
  bz varchar2(1000),
  "KEY" varchar2(50),
  is_show number(1) default 1,
  is_default_show number(1) default 0,
  place number(10),
  create_id number(10),
  create_time date,
  modify_id number(10),
  modify_time date
);

-- ---------------------------------------------------------------- g_wpksgx
-- The consumables a department uses (科室耗材): xhl of the goods wpbh in ts days.
create sequence seq_g_wpksgx start with 100;
create table g_wpksgx (
  g_wpksgx_id number(10) primary key,
  ksbh number(10),
  wpbh varchar2(50),
  xhl number(10),
  ts number(10),
  create_by number(10),
  create_time date,
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- g_xmdyhc
-- The consumables an item uses (项目耗材): the dose syjl (unit jldw) of the goods wpbh, the goods
-- ycwpbh taken instead when it fails, the wells a test takes (ksl), a use rule (sygzlx: wz_zdb 92).
create sequence seq_g_xmdyhc start with 100;
create table g_xmdyhc (
  g_xmdyhc_id number(10) primary key,
  xmbh number(10),
  wpbh varchar2(50),
  syjl number(12,2),
  jldw number(10),
  ksl number(10),
  ycwpbh varchar2(50),
  ycsyjl number(12,2),
  ycjldw number(10),
  rc number(10),
  sygzlx number(10),
  bz varchar2(1000),
  "KEY" varchar2(50),
  is_show number(1) default 1,
  is_default_show number(1) default 0,
  place number(10),
  create_id number(10),
  create_time date,
  modify_id number(10),
  modify_time date
);

-- ---------------------------------------------------------------- ws_item
-- The items sent to outside laboratories (外送项目): the outside name (wsitemname) and the item of
-- the check-up it gives the result of (tjitemname, an xm_item name).
create sequence seq_ws_item start with 100;
create table ws_item (
  id number(10) primary key,
  wsitemname varchar2(200),
  tjitemname varchar2(200),
  create_by number(10),
  create_time date
);

-- ---------------------------------------------------------------- ws_item_value
-- The outside results taken in (外送结果): the value of an item of a registration, its state, the
-- doctor who checked and who audited it, and the department summary it brought.
create sequence seq_ws_item_value start with 100;
create table ws_item_value (
  ws_item_value_id number(10) primary key,
  reg_id number(10),
  barcode varchar2(50),
  item_id number(10),
  item_value varchar2(4000),
  result_state varchar2(50),
  summary varchar2(4000),
  check_doctor varchar2(50),
  audit_doctor varchar2(50),
  audit_no varchar2(50),
  check_date date,
  create_time date
);
-- ---------------------------------------------------------------- report_m_abnormitys
-- The abnormal results that the statistics count: yc_type 1 an item's (item_id) result flagged
-- abnormal, 2 a finding of the chief check (zj_mc_detail.advicename) of that name.
create sequence seq_report_m_abnormitys start with 100;
create table report_m_abnormitys (
  report_m_abnormitys_id number(10) primary key,
  abnormity_name varchar2(200),
  yc_type number(2) default 1,
  item_id number(10),
  place number(10)
);

-- ---------------------------------------------------------------- report_setting
-- The fixed parts of the group report (报表封面, 目录, 服务机构, 服务理念, 主要仪器) and their text.
create sequence seq_report_setting start with 100;
create table report_setting (
  report_setting_id number(10) primary key,
  setting_name varchar2(50),
  content clob,
  place number(10),
  modify_by number(10),
  modify_time date
);

-- ---------------------------------------------------------------- ka_card
-- The cards sold as the batch card screen reads them: its id (card_id) and the money on it.
create view ka_card as
  select card_type_detail_id card_id, card_code, now_money money, card_type_id, card_state, owner_name
  from ka_card_type_detail;

-- ---------------------------------------------------------------- sf_group_account
-- The accounts groups pay through: one a group, its code TT and the group's id.
create view sf_group_account as
  select group_id account_id, group_id, concat('TT', group_id) account_code from tt_groups;

-- ---------------------------------------------------------------- v_llr_client_reg_qiantai
-- The registrations as the cashier's receipts read them: client code, sex, age, name, barcode
-- and meal.
create view v_llr_client_reg_qiantai as
  select r.reg_id, c.ccode, c.sex_id, r.reg_age, c.name, r.barcode,
         (select max(m.meal_name) from tj_person_meal m where m.reg_id = r.reg_id) meal_name
  from tj_regist r inner join kh_client c on c.cid = r.cid;

-- ---------------------------------------------------------------- jb_error_code
-- The texts of the error codes of the work the screens show.
create table jb_error_code (
  error_code varchar2(20) primary key,
  error_string varchar2(400)
);

-- ---------------------------------------------------------------- tt_tuifeiremoveitem
-- The refunds of the combos a registration did not take (com_ids joined by ','), at a group's
-- settlement.
create sequence seq_tt_tuifeiremoveitem start with 100;
create table tt_tuifeiremoveitem (
  tuifei_id number(10) primary key,
  reg_id number(10),
  com_ids varchar2(1000),
  com_count number(10),
  money number(12,2),
  add_money number(12,2),
  paid_money number(12,2),
  left_money number(12,2),
  create_by number(10),
  create_time date
);
