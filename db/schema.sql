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
-- System parameters; para_id 20000/20001 and 21000/21001 hold the encrypted licence dates.
create table jb_sys_para_lst (
  para_id number(10) primary key,
  para_name varchar2(200),
  para_values varchar2(4000),
  memo varchar2(400)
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
