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
  create_by number(10),
  modify_by number(10)
);

-- ---------------------------------------------------------------- jb_worker_lst
-- The workers: who logs in and checks. use_flag 1 = in use.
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
create sequence seq_tj_check_state start with 100;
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
