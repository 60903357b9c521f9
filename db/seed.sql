-- What a first run needs. The licence rows stay empty: no key is shipped.
set sql_mode=ORACLE;

insert into kh_hospital (hospital_id, hospital_name, address, phone) values (1, '健康体检中心', '', '');

insert into jb_sys_para_lst (para_id, para_name, para_values) values (20000, '软件使用时间', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (20001, '软件到期时间', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (21000, '接口管理使用时间', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (21001, '接口管理到期时间', '');

insert into tj_trade_type (trade_type_id, trade_type_name, pym, place, create_by, modify_by) values (1, '其他', 'QT', 1, 6, 6);

-- The administrator (worker 6 sees the back office) logs in as admin / admin.
insert into jb_worker_lst (worker_id, worker_name, real_name, password, use_flag) values (6, 'admin', '管理员', 'admin', 1);
