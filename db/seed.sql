-- What a first run needs. The licence rows stay empty: no key is shipped.
set sql_mode=ORACLE;

insert into kh_hospital (hospital_id, hospital_name, address, phone) values (1, '健康体检中心', '', '');

insert into jb_sys_para_lst (para_id, para_name, para_values) values (20000, '软件使用时间', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (20001, '软件到期时间', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (21000, '接口管理使用时间', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (21001, '接口管理到期时间', '');

-- The system parameters that the settings screen and the jobs read, with their defaults.
insert into jb_sys_para_lst (para_id, para_name, para_values) values (1, '是否提示退出', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (2, '是否自动保存修改内容', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (3, '默认字体', '宋体');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (4, '默认字体尺寸', '9');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (5, '默认的界面风格', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (6, '登录与主界面标题文字', '健康体检管理系统');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (7, '个检条码打印机', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (8, '团检条码打印机', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (9, '个人指引单打印机', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (10, '团体指引单打印机', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (11, '体检报告打印机', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (12, '标签条码打印机', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (13, '是否允许在个人登记界面登记团体人员信息', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (14, '密码错误几次后退出系统', '3');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (15, '密码最小长度', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (16, '是否升级', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (17, '是否自动升级', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (18, '是否开启卡管理', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (19, '是否开启等级制度', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (20, '卡与等级是否关联', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (21, '登记和卡进行关联时是否以卡为主', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (22, '登记信息是否默认有卡', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (23, '卡的验证码', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (24, '接口生成档案号的地址', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (25, '档案号不填写时是否自动生成', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (26, '档案号是否要字符前缀', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (27, '档案号是否要日期前缀', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (28, '不要日期前缀的最大档案号', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (29, '最大档案号', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (30, '档案号字符前缀内容', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (31, '档案号字符前缀位数', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (32, '档案号校验位', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (33, '体检号校验位', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (34, '最大体检号', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (35, '登记时是否判断等级', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (36, '是否可以拥有个人模板', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (37, '医生是否可以修改公共模板', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (38, '是否采取HL7标准', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (39, '每日体检人数上限', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (40, '网站个人预约数上限', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (41, '排检提醒人数', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (42, '回检提醒天数', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (43, '获取体检报告最大天数', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (44, '体检报告提醒天数', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (45, '体检中心设定的医院编号', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (46, '问卷信息是否显示在体检录入界面上', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (47, '预约后是否生成个人套餐项目明细', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (48, '是否必须预约时收费', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (49, '取消预约时是否删除客户信息', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (50, '是否必须预约', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (51, '是否有排检流程', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (52, '是否所有费用缴完后才能排检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (53, '是否有缴费记录后才能排检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (54, '是否按预约时间体检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (55, '是否有排检具体时间段', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (56, '导入excel时档案号为空时是否导入人员信息', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (57, '是否只进行排检缴完费用的人员信息', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (58, '是否缴费后才能登记', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (59, '是否全部收费之后才可以开单', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (60, '登记项目是否按四种样式显示', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (61, '登记后是否可以修改业务员', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (62, '是否显示所有业务员', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (63, '登记时是否必须填写身份证号', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (64, '指引单默认样式', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (65, '指引单是否嵌套打印', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (66, '指引单标题(主)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (67, '指引单标题(副)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (68, '指引单页脚(主)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (69, '指引单页脚(副)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (70, '是否可以在加减项时更改折扣率', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (71, '团体户必须缴费后体检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (72, '取消登记是否退款', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (73, '取消预约是否退款', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (74, '退费时按照缴费的百分比', '100');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (75, '是否有审核控制打印流程', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (76, '是否必须签到', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (77, '签到时开启排队是否自动入队', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (78, '加项审核后才可以录入体检结果', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (79, '签到视为检中', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (80, '签到时是否必须排检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (81, '当个人的折扣率比团体的折扣率小是否按照个人打折', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (82, '体检项目打折时是否和个人折扣关联', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (83, '是否可以在个人登记界面更改折扣金额', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (84, '套餐最低折扣', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (85, '是否用采血管上的条形码', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (86, '是否有试管条码', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (87, '是否开启排队', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (88, '已检科室再次保存时是否提示重新入队', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (89, '不在当前排队部门保存结果时是否进行排队操作', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (90, '是否必须排队', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (91, '排队时是否默认显示部门排队情况', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (92, '是否开启特殊排队的提醒', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (93, '个人加项是否打折', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (94, '团体中个人加项是否打折', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (95, '个人减项是否打折', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (96, '加减项是否打印票据', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (97, '是否允许体检完加项', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (98, '是否缴费后才能体检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (99, '只有在缴完全部费后才能体检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (100, '是否可以一次性录入', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (101, '是否只能修改当天的体检数据', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (102, '主检医生是否可以修改体检信息', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (103, '是否必须填写体检小结', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (104, '医生是否可以回收指引单', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (105, '加项缴费后才能体检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (106, '主检后是否允许修改体检录入', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (107, '是否可以修改其他医生的体检结果', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (108, '是否提示未保存的体检信息', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (109, '是否自动刷新当日工作进度', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (110, '刷新当日工作进度的时间', '60');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (111, '是否在保存体检时弹出所有异常描述的窗口', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (112, '体检录入弹出框文字', ' ');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (113, '是否检查网络连接', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (114, '团体查询是否列出子团体人员', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (115, '单击是否显示体检人员列表', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (116, '是否只显示异常的体检历史记录', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (117, '主检医生是否可以修改其他医生的主检', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (118, '主检无异常结果时显示的内容', '本次体检未见明显异常。');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (119, '主检显示尊敬的客户', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (120, '主检显示此致问候语', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (121, '主检显示综述', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (122, '主检建议中是否显示科室名称', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (123, '报告单中是否显示建议名称', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (124, '是否在主检建议中显示科室小结内容', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (125, '主检时是否提示未检科室', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (126, '主检是否启用初审', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (127, '主检无纸化', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (128, 'web调用主检无纸化', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (129, '主检分配', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (130, '主检强制分配', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (131, '项目小结同步', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (132, '主检是否可以更新建议模板', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (133, '是否在打印报表时提示未检查的科室', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (134, '体检报表的默认样式', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (135, '健康管理报表的默认样式', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (136, '报表中是否显示医生签名', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (137, '报表中是否显示体检日期', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (138, '体检报表中是否显示组合名称', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (139, '是否体检完毕才能打印报告', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (140, '是否主检完毕才能打印主检报告', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (141, '是否缴完费用才能打印报告', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (142, '报表图片来源', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (143, '初审完也可打印报告', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (144, '初审报告不显示终审医生名', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (145, '不显示科室小结的科室类型', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (146, '是否自动备份日志', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (147, '体检中心其他信息1', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (148, '体检中心其他信息2', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (149, '体检中心注意事项', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (150, '员工体检文件头信息(副)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (151, '员工体检文件尾信息(副)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (152, '员工总检文件头信息(副)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (153, '员工总检文件尾信息(副)', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (154, '员工体检文件头信息', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (155, '员工体检文件尾信息', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (156, '员工总检文件头信息', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (157, '员工总检文件尾信息', '');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (158, '条码号是否用4位年份', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (159, '收费界面是否可以输入付款金额', '1');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (160, '是否自动追加标本状态', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (161, '组合价格变动时是否重新计算套餐价格', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (162, '会员卡是否使用读卡器', '0');
insert into jb_sys_para_lst (para_id, para_name, para_values) values (163, '体检接口信息', '');

insert into tj_trade_type (trade_type_id, trade_type_name, pym, place, create_by, modify_by) values (1, '其他', 'QT', 1, 6, 6);
insert into tj_trade_type (trade_type_id, trade_type_name, pym, "KEY", place, can_del, is_show, is_defalt_show, create_by, modify_by) values (2, '职业病', 'ZYB', 'ZYB', 99, 0, 1, 1, 6, 6);

-- The administrator (worker 6 sees the back office) logs in as admin / admin.
insert into jb_worker_lst (worker_id, worker_name, real_name, password, use_flag) values (6, 'admin', '管理员', 'admin', 1);

-- Dictionaries.
insert into qt_use_state (use_state_id, use_state_name, place) values (1, '使用', 1);
insert into qt_use_state (use_state_id, use_state_name, place) values (2, '停用', 2);
insert into ka_card_type (card_type_id, card_type_name, persons, place) values (1, '会员卡', 1, 1);
insert into jb_sex_lst (sex_id, sex_name, pym, place) values (1, '男', 'N', 1);
insert into jb_sex_lst (sex_id, sex_name, pym, place) values (2, '女', 'N', 2);
insert into jb_sex_lst (sex_id, sex_name, pym, place) values (0, '不限', 'BX', 3);
insert into jb_sex_lst (sex_id, sex_name, pym, place) values (3, '通用', 'TY', 4);
insert into kh_marriage_type (marriage_type_id, marriage_type_name, pym, place) values (1, '未婚', 'WH', 2);
insert into kh_marriage_type (marriage_type_id, marriage_type_name, pym, place) values (2, '已婚', 'YH', 3);
insert into kh_marriage_type (marriage_type_id, marriage_type_name, pym, place) values (0, '不限', 'BX', 1);
insert into kh_nation_type (nation_type_id, nation_type_name, pym, place) values (1, '汉族', 'HZ', 1);
insert into kh_nation_type (nation_type_id, nation_type_name, pym, place) values (0, '不清楚', 'BQC', 99);
insert into kh_country_type (country_type_id, country_type_name, pym, place) values (1, '中国', 'ZG', 1);
insert into sf_pay_mode (pay_mode_id, pay_mode_name, pym, place) values (1, '现金', 'XJ', 1);
insert into sf_pay_mode (pay_mode_id, pay_mode_name, pym, place) values (2, '银行卡', 'YHK', 2);
insert into sf_pay_mode (pay_mode_id, pay_mode_name, pym, "KEY", place) values (3, '会员卡', 'HYK', 'HYK', 3);
insert into sf_pay_type (pay_type_id, pay_type_name, pym, place) values (1, '收费', 'SF', 1);
insert into sf_pay_type (pay_type_id, pay_type_name, pym, place) values (2, '退费', 'TF', 2);
insert into sf_pay_type (pay_type_id, pay_type_name, pym, place) values (3, '加项', 'JX', 3);
insert into sf_pay_type (pay_type_id, pay_type_name, pym, place) values (4, '退项', 'TX', 4);
-- The combo types are numbered apart from the combos: the meal dialog's combo trees take a combo's type for its parent.
insert into tc_com_type (com_type_id, com_type_name, pym, place) values (11, '检验', 'JY', 1);
insert into tc_com_type (com_type_id, com_type_name, pym, place) values (12, '检查', 'JC', 2);
insert into tc_meal_type (meal_type_id, meal_type_name, pym, place) values (1, '个人套餐', 'GRTC', 1);
insert into tc_meal_type (meal_type_id, meal_type_name, pym, place) values (2, '团体套餐', 'TTTC', 2);
insert into tj_auditing_state (auditing_state_id, auditing_state_name, place) values (0, '未审核', 1);
insert into tj_auditing_state (auditing_state_id, auditing_state_name, place) values (1, '已审核', 2);
insert into tj_auditing_state (auditing_state_id, auditing_state_name, place) values (2, '已签到', 3);
insert into tj_check_state (check_state_id, check_state_name, place) values (22, '预约', 1);
insert into tj_check_state (check_state_id, check_state_name, place) values (23, '登记', 2);
insert into tj_check_state (check_state_id, check_state_name, place) values (57, '打印指引单', 3);
insert into tj_check_state (check_state_id, check_state_name, place) values (46, '用餐', 4);
insert into tj_check_state (check_state_id, check_state_name, place) values (56, '主检初审', 5);
insert into tj_check_state (check_state_id, check_state_name, place) values (48, '主检完成', 6);
insert into tj_check_state (check_state_id, check_state_name, place) values (55, '打印报告', 7);
insert into tj_check_state (check_state_id, check_state_name, place) values (100, '登记完成', 8);
insert into tj_check_state (check_state_id, check_state_name, place) values (58, '打印条码', 9);
insert into tj_check_state (check_state_id, check_state_name, place) values (59, '盘点', 10);
insert into tj_guide_b_state (guide_back_state_id, guide_back_state_name, place) values (1, '未回收', 1);
insert into tj_guide_b_state (guide_back_state_id, guide_back_state_name, place) values (2, '已回收', 2);
insert into tj_guide_b_state (guide_back_state_id, guide_back_state_name, place) values (3, '作废', 3);
insert into tj_print_state (print_state_id, print_state_name, place) values (0, '未打印', 1);
insert into tj_print_state (print_state_id, print_state_name, place) values (2, '已打印', 2);
insert into tj_item_type (item_type_id, item_type_name, place) values (1, '普通项目', 1);
insert into tj_origin (origin_id, origin_name, place) values (1, '本院', 1);
insert into tt_contact_type (contact_type_id, contact_type_name, place) values (1, '电话', 1);
insert into tt_contact_type (contact_type_id, contact_type_name, place) values (2, '手机', 2);
insert into xm_check_result_state (check_result_flag_id, check_result_flag_name, place) values (1, '正常', 1);
insert into xm_check_result_state (check_result_flag_id, check_result_flag_name, place) values (2, '异常', 2);
insert into xm_item_kind (item_kind_id, item_kind_name, place) values (1, '普通', 1);
insert into xm_note_type (note_type_id, note_type_name, place) values (1, '科室类型', 1);
insert into xm_note_type (note_type_id, note_type_name, place) values (2, '科室', 2);
insert into xm_note_type (note_type_id, note_type_name, place) values (9, '科室项目', 3);
insert into xm_result_type (result_type_id, result_type_name, place) values (1, '字符', 1);
insert into xm_result_type (result_type_id, result_type_name, place) values (2, '文本', 2);
insert into xm_right_key_type (right_key_type_id, right_key_type_name, place) values (1, '默认', 1);
insert into xm_window_type (window_type_id, window_type_name, place) values (1, '普通录入', 1);
insert into zj_advice_type (advice_type_id, advice_type_name, place) values (1, '一般建议', 1);
insert into zj_mc_diagnose_type (mc_diagnose_type_id, mc_diagnose_type_name, place) values (1, '一般诊断', 1);
insert into zj_mc_group_type (mc_group_type_id, mc_group_type_name, place) values (1, '默认', 1);
insert into zj_mc_state (mc_state_id, mc_state_name, place) values (0, '未主检', 1);
insert into zj_mc_state (mc_state_id, mc_state_name, place) values (1, '已主检', 2);

-- Groups of workers, roles and the pseudo group of single clients.
insert into jb_wk_group_lst (group_id, group_name, parent_id, order_id) values (1, '管理员', 0, 1);
insert into jb_wk_group_lst (group_id, group_name, parent_id, order_id) values (2, '业务员', 0, 2);
insert into jb_wk_role_lst (role_id, role_name, parent_id, order_id) values (1, '管理员', 0, 1);
insert into jb_wk_group_role (group_id, role_id) values (1, 1);
update jb_worker_lst set group_id = 1, depa_id = 1 where worker_id = 6;
insert into jb_worker_lst (worker_id, worker_name, real_name, password, group_id, depa_id, use_flag) values (7, 'ywy', '业务员', 'ywy', 2, 1, 1);
insert into tt_groups (group_id, group_name, pym, place) values (7303, '个人', 'GR', 1);
insert into ka_client_class (client_class_id, class_name, pym, place) values (1, '普通', 'PT', 1);
insert into sf_pay_kind (pay_kind_id, pay_kind_name) values (1, '现金');
insert into sf_pay_kind (pay_kind_id, pay_kind_name) values (2, '记账');
update sf_pay_mode set pay_kind_id = 1;

-- The report templates the screens print with.
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (25, '体检指引单', '\\Report\\tj_guide.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (26, '常规体检报告', '\\Report\\tjbg.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (27, '体检报告(全)', '\\Report\\tjbg_qx.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (30, '收费票据', '\\Report\\sf_bill.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (41, '抽血条码', '\\Report\\blood_lis.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (63, '体检状况汇总', '\\Report\\state_all.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (103, '体检报告封面', '\\Report\\tjbg_fm.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (104, '体检报告(单影印)', '\\Report\\tjbg.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (122, '会员卡', '\\Report\\card.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (150, '地址标签', '\\Report\\tj_guide_bq.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (151, '科室检查单', '\\Report\\ks_check.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (152, '主检单', '\\Report\\zj_slip.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (153, '姓名标签', '\\Report\\name_bq.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (160, '条码', '\\Report\\tj_barcode.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (182, '工作证安全体检报告', '\\Report\\tjbg_gzz.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (200, '入职体检报告', '\\Report\\tjbg_rz.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (201, '在岗体检报告', '\\Report\\tjbg_zg.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (202, '健康证体检报告', '\\Report\\tjbg_jkz.frx');
insert into bb_rpt_template_lst (rpt_template_id, rpt_template_name, rpt_url) values (203, '增补体检报告', '\\Report\\tjbg_zb.frx');
insert into fw_province (province_id, province_name) values ('110000', '北京市');
insert into fw_province (province_id, province_name) values ('310000', '上海市');
insert into fw_province (province_id, province_name) values ('440000', '广东省');
insert into fw_city (city_code, city_name, province_id) values ('110100', '北京市市辖区', '110000');
insert into fw_city (city_code, city_name, province_id) values ('310100', '上海市市辖区', '310000');
insert into fw_city (city_code, city_name, province_id) values ('440100', '广州市', '440000');
insert into fw_city (city_code, city_name, province_id) values ('440300', '深圳市', '440000');
insert into fw_area (area_id, area_name, city_code) values (110101, '东城区', '110100');
insert into fw_area (area_id, area_name, city_code) values (110102, '西城区', '110100');
insert into fw_area (area_id, area_name, city_code) values (110105, '朝阳区', '110100');
insert into fw_area (area_id, area_name, city_code) values (110108, '海淀区', '110100');
insert into fw_area (area_id, area_name, city_code) values (310101, '黄浦区', '310100');
insert into fw_area (area_id, area_name, city_code) values (310104, '徐汇区', '310100');
insert into fw_area (area_id, area_name, city_code) values (440104, '越秀区', '440100');
insert into fw_area (area_id, area_name, city_code) values (440106, '天河区', '440100');
insert into fw_area (area_id, area_name, city_code) values (440304, '福田区', '440300');

-- The front desk: papers, extended information, the arrangement periods, the departments with
-- their items, the combos and the meals a client is booked and registered with.
insert into kh_client_certificate_type (client_certificate_type_id, client_certificate_type_name, place) values (1, '身份证', 1);
insert into kh_client_certificate_type (client_certificate_type_id, client_certificate_type_name, place) values (2, '护照', 2);
insert into kh_client_certificate_type (client_certificate_type_id, client_certificate_type_name, place) values (3, '军官证', 3);
insert into kh_client_info_type (info_type_id, info_type_name, place) values (1, '工作单位', 1);
insert into kh_client_info_type (info_type_id, info_type_name, place) values (2, '职务', 2);
insert into tj_m_arrange (m_arrange_id, m_arrange_name, start_time, end_time, nums, place) values (1, '上午', '08:00', '12:00', 50, 1);
insert into tj_m_arrange (m_arrange_id, m_arrange_name, start_time, end_time, nums, place) values (2, '下午', '14:00', '17:00', 30, 2);
insert into jb_department_lst (depa_id, depa_name, pym, place) values (1, '一般检查', 'YBJC', 1);
insert into jb_department_lst (depa_id, depa_name, pym, place) values (2, '内科', 'NK', 2);
insert into jb_department_lst (depa_id, depa_name, pym, place) values (3, '检验科', 'JYK', 3);
insert into xm_item (item_id, item_name, item_code, father, note_type_id, pym, place, depa_id) values (1, '一般检查', 'YBJC', 0, 2, 'YBJC', 1, 1);
insert into xm_item (item_id, item_name, item_code, father, note_type_id, pym, place, depa_id) values (2, '内科', 'NK', 0, 2, 'NK', 2, 2);
insert into xm_item (item_id, item_name, item_code, father, note_type_id, pym, place, depa_id) values (3, '检验科', 'JYK', 0, 2, 'JYK', 3, 3);
insert into xm_item (item_id, item_name, father, note_type_id, pym, unit, result_type_id, place, depa_id) values (11, '身高', 1, 9, 'SG', 'cm', 3, 1, 1);
insert into xm_item (item_id, item_name, father, note_type_id, pym, unit, result_type_id, place, depa_id) values (12, '体重', 1, 9, 'TZ', 'kg', 3, 2, 1);
insert into xm_item (item_id, item_name, father, note_type_id, pym, unit, place, depa_id) values (13, '血压', 1, 9, 'XY', 'mmHg', 3, 1);
insert into xm_item (item_id, item_name, father, note_type_id, pym, place, depa_id) values (21, '心脏', 2, 9, 'XZ', 1, 2);
insert into xm_item (item_id, item_name, father, note_type_id, pym, place, depa_id) values (22, '肝脏', 2, 9, 'GZ', 2, 2);
insert into xm_item (item_id, item_name, father, note_type_id, pym, unit, result_type_id, place, depa_id) values (31, '白细胞', 3, 9, 'BXB', '10^9/L', 3, 1, 3);
insert into xm_item (item_id, item_name, father, note_type_id, pym, unit, result_type_id, place, depa_id) values (32, '红细胞', 3, 9, 'HXB', '10^12/L', 3, 2, 3);
insert into cx_bar_group (bar_gr_id, bar_gr_name, bar_gr_type_id, pym, place) values (1, '血常规管', 1, 'XCGG', 1);
insert into tc_com (com_id, com_name, com_type_id, ksname_id, com_price, com_m_price, pym, place) values (1, '一般检查', 12, 1, 10, 10, 'YBJC', 1);
insert into tc_com (com_id, com_name, com_type_id, ksname_id, com_price, com_m_price, pym, place) values (2, '内科检查', 12, 2, 20, 20, 'NKJC', 2);
insert into tc_com (com_id, com_name, com_type_id, ksname_id, com_price, com_m_price, bar_gr_id, pym, place) values (3, '血常规', 11, 3, 30, 30, 1, 'XCG', 3);
insert into tc_com_detail (com_id, item_id, place) values (1, 11, 1);
insert into tc_com_detail (com_id, item_id, place) values (1, 12, 2);
insert into tc_com_detail (com_id, item_id, place) values (1, 13, 3);
insert into tc_com_detail (com_id, item_id, place) values (2, 21, 1);
insert into tc_com_detail (com_id, item_id, place) values (2, 22, 2);
insert into tc_com_detail (com_id, item_id, place) values (3, 31, 1);
insert into tc_com_detail (com_id, item_id, place) values (3, 32, 2);
insert into tc_meal (meal_id, meal_name, meal_code, meal_type_id, applysex, marriage_type_id, price, s_price, m_price, discount, pym, place) values (1, '入职体检套餐', 'RZ', 1, 0, 0, 60, 60, 60, 1, 'RZTJTC', 1);
insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, place) values (1, 1, 10, 10, 1, 1);
insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, place) values (1, 2, 20, 20, 1, 2);
insert into tc_meal_com (meal_id, com_id, price, pay_price, discount, place) values (1, 3, 30, 30, 1, 3);
insert into fw_bodytype (bodytype_id, bodytype_name) values (1, '健康咨询');
insert into fw_bodynode_type (bodynode_type_id, typename) values (1, '服务项');
insert into fw_srvbody_crerule (srvboy_crerule_id, rulename) values (1, '体检后一周');
insert into fw_serverbodys (body_id, body_name, father, isuse, bodytype_id, bodynode_type_id, srvboy_crerule_id, bodyrule_code) values (1, '报告解读', 0, 1, 1, 1, 1, 'BGJD');
-- Department entry and the blood-draw room: the unknown result flag, the kinds of samples (the
-- draw room leaves out urine, stool and leucorrhoea).
insert into xm_check_result_state (check_result_flag_id, check_result_flag_name, place) values (3, '未知', 3);
insert into cx_bar_gr_type (bar_gr_type_id, bar_gr_type_name, place) values (1, '血', 1);
insert into cx_bar_gr_type (bar_gr_type_id, bar_gr_type_name, place) values (2, '尿', 2);
insert into cx_bar_gr_type (bar_gr_type_id, bar_gr_type_name, place) values (3, '便', 3);
insert into cx_bar_gr_type (bar_gr_type_id, bar_gr_type_name, place) values (4, '白带', 4);
insert into xm_result_type (result_type_id, result_type_name, place) values (3, '数值', 3);
insert into xm_result_type (result_type_id, result_type_name, place) values (4, '小数', 4);
insert into bb_datasheet_type_lst (datasheet_type_id, datasheet_type_name, father, pym, place, can_del, create_by, create_time, modify_by, modify_time) values (1, '报表分类', 0, 'BBFL', 1, 0, 6, sysdate, 6, sysdate);

-- The hand-over steps of a registration's papers: the guide desk hands them to the chief check.
insert into ex_hand_type (hand_type_id, hand_type_name, "KEY", place, is_show, is_defalt_show, use_state_id) values (1, '导检台交接', 'A', 1, 0, 0, 1);
insert into ex_hand_type (hand_type_id, hand_type_name, "KEY", place, is_show, is_defalt_show, use_state_id) values (2, '总检交接', 'C', 2, 2, 0, 1);
-- The chief check's rights, granted to the administrators' role (1): the main window's 主检录入
-- (barLargeButtonItem11, whose holders are the doctors first reviews are given to) and the chief check's buttons.
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'MainForm', '主界面', 0 from dual where not exists (select 1 from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0);
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'FrmCheckMain', '主检录入', 0 from dual;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'barLargeButtonItem11', '主检录入', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'btnSave', '主检终审保存', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'FrmCheckMain';
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'simpleButton5', '主检初审保存', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'FrmCheckMain';
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'btnAddM_Advice', '生成建议模板', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'FrmCheckMain';
insert into jb_function_lst (function_id, function_name, parent_id, order_id)
  select seq_jb_function_lst.nextval, c.name_on_ctrl, 0, 0 from jb_ctrl_model c inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where (p.ctrl_name = 'MainForm' and c.ctrl_name = 'barLargeButtonItem11') or p.ctrl_name = 'FrmCheckMain';
insert into jb_fun_ctrl (function_id, ctrl_mdl_id)
  select f.function_id, c.ctrl_mdl_id from jb_function_lst f inner join jb_ctrl_model c on c.name_on_ctrl = f.function_name inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where (p.ctrl_name = 'MainForm' and c.ctrl_name = 'barLargeButtonItem11') or p.ctrl_name = 'FrmCheckMain';
insert into jb_worker_role_function (role_id, function_id, use_flag)
  select 1, fc.function_id, 1 from jb_fun_ctrl fc inner join jb_ctrl_model c on c.ctrl_mdl_id = fc.ctrl_mdl_id inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where (p.ctrl_name = 'MainForm' and c.ctrl_name = 'barLargeButtonItem11') or p.ctrl_name = 'FrmCheckMain';
insert into xm_note_meaning_type (note_meaning_type_id, note_meaning_type_name, place) values (15, '报告前审核', 1);
insert into xm_person (person_id, person_code, person_name, sex, sex_id, age_down, age_up, pym, place) values (1, '01', '男性', 1, 1, 0, 150, 'NX', 1);
insert into xm_person (person_id, person_code, person_name, sex, sex_id, age_down, age_up, pym, place) values (2, '02', '女性', 2, 2, 0, 150, 'NX', 2);
insert into xm_person (person_id, person_code, person_name, sex, sex_id, age_down, age_up, pym, place) values (3, '03', '不限', 0, 0, 0, 150, 'BX', 3);

-- The grades whose registrations the administrator lists and prints.
insert into worker_clientclass (worker_id, client_class_id) values (6, 1);
-- The centre's code, by which the paperless chief-check service knows it.
update kh_hospital set hospital_code = 'H0001' where hospital_id = 1;

-- The categories of occupational check-ups.
insert into tj_zyb_jclb (tj_zyb_jclbid, jclb_name, place) values (1, '上岗前', 1);
insert into tj_zyb_jclb (tj_zyb_jclbid, jclb_name, place) values (2, '在岗期间', 2);
insert into tj_zyb_jclb (tj_zyb_jclbid, jclb_name, place) values (3, '离岗时', 3);
insert into tj_zyb_jclb (tj_zyb_jclbid, jclb_name, place) values (4, '应急', 4);
-- The main window's menus, toolbar items, side panels and buttons (ctrl_name as the window
-- names them) and the panels and figures of the dashboard, all granted to the administrators' role.
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'MainForm', '主界面', 0 from dual where not exists (select 1 from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0);
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem1', '前台管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem46', '预约登记', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem47', '个人登记', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barWorkStation', '前台工作台', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barClientManager', '客户管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem22', '体检签到', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem13', '用餐登记', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem27', '指引单回收', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barDirBillBack', '指引单回收查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem2', '客户收费', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barItemAccount', '客户财务', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem14', '交接记录', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem16', '补检安排', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem68', '补检查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem9', '复查登记', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem76', '复查管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem54', '重新选择套餐', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem50', '批量打印', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem75', '批量审核', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem62', '排检明细', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem30', '排检情况', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barPaiJian', '排检', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem2', '团体管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem3', '团体客户管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem9', '团体信息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem27', '基本信息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem28', '扩展信息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem29', '成员组成', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem30', '管理员信息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem31', '体检历史', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem33', '消费明细', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem34', '报告打印及领取记录', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem38', '管理员登陆及操作历史', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem15', '批次管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem20', '团体体检管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem18', '团体成员管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem16', '团体预约', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem17', '团体登记', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem19', '团体审核', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem21', '团体报告', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem22', '团体统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem103', '团体结账与信息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeBtnDirBillList', '团体缴费单', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem3', '体检管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem10', '科室录入', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem80', '职业病主检', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeWebMainCheck', '网络主检', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem70', '科室检查', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem12', '血项检测', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem59', '血液检测数据', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem57', '留尿登记', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem58', '检验结果获取', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem55', '项目结果模板', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem77', '多次体检人员', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem76', '科室核对', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barItem_MainCheckConfirm', '一体机主检', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barAnyKsCheckState', '科室检查状态', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barTJProcessRecord', '体检流程录入', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem78', '项目关联关系', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeBtn_MainSplit', '主检报告分配', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLagerBtnWorkNum_MainCheck', '医师报告分配统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barUpdateKsSummary', '科室小结修改', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem4', '报表与统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem21', '报告查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem66', '体检报告查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem56', '报告入库出库', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem5', '报表统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem24', '体检报表', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem26', '综合查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem34', '人员基本信息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem35', '疾病人员名单', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem36', '体检结果查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem37', '健康状况汇总', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem38', '个人疾病汇总', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem97', '重大疾病汇总', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem39', '体检状况汇总', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem40', '团体交叉统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem43', '团体分类统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem41', '科室工作量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem42', '医生工作量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem72', '医生工作量明细', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem48', '综合统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barTjCheck', '体检状况', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barCwManager', '财务管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barIllManager', '疾病管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barDaManager', '档案管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barTotalDo', '业务量汇总', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem100', '业务量统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem60', '人员科室统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem61', '条码日志查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem63', '传染病统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem65', '体检统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem31', '历史查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem32', '今日检查', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem33', '今日登记', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem19', '统计分析', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem25', '报表打印', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeBtn_CheckInfoToday', '今日人员检查情况', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barKanBan_Group', '主任看板(团检)', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barKanBan2', '主任看板(首页)', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButton_MainDashBorad', '新版看板', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem5', '财务与卡', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem15', '收费统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem17', '收费明细', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem18', '财务报表', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem74', '体检收费统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem102', '独立账户统计', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barPersonYSF', '个人已收费情况', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem95', '团体已收费情况', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem99', '业务员预算', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem20', '套餐组合信息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem28', '套餐折扣明细', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem29', '客户等级折扣', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem10', '动态门禁卡', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem88', '卡类型维护', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem89', '建档制卡', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem90', '门禁卡加钱', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem91', '门禁卡状态改变', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem92', '卡金额查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem93', '门禁卡统计查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem7', '排队与导入', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem101', '部门排队情况', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem86', '申请单', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem81', '排队诊室设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem82', '组合对应科室', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem83', '餐前项目设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem84', '排队进出记录', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem85', '排队状态查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barFwBackSet', '服务后台设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barFwTopSet', '服务前台设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barIllSort', '疾病排序', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSdServerSet', '手动服务设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barServerQueueSet', '服务队列设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barRoleQueueSet', '角色队列设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barActiveQueueSet', '活动队列设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem44', '外送项目导入', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem45', 'TCT项目导入', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem79', '接口数据发送', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem104', '健康证', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem49', '数据导出', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem51', '数据导入', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem6', '工作台', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barWorkStationSet', '工作台设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSubItem8', '系统管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barBackManager', '后台管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem96', '本地参数设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem87', '系统日志', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem8', '修改密码', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem7', '锁定', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem23', '注销', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem73', '职业病设置', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeBtnWzAdmin', '物资管理', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barStyle', '界面风格', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barDefault', '常态', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSkinBlue', '蓝色', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barSkinBlack', '黑色', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barLargeButtonItem', 'Office 2010 Silver', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem54', '系统消息', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem56', '系统帮助', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem60', '关于', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barButtonItem61', '联系我们', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'barlbiExit', '退出', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'panelContainer1', '信息面板', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'btnQueryPj', '排检查询', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) values (seq_jb_ctrl_model.nextval, 'MainDashboard', '工作台', 0);
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheRealTimeData', '今日实时数据', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheWorkNum', '今日科室工作量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheGroupCheckData', '今日团检数据', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheNearCheckNum', '近期体检量对比', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheGroupReports', '今日团体领取报告数', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheGuideBackNum', '指引单回收数', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheRepairNum_today', '今日补检人数', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheJoinNum', '今日交接数量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheRegisterNum', '到场登记人数', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheNullifyGuideNum', '作废指引单数量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheRepairNum_New', '新增补检人数', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheMainCheckedNum', '今日主检完成数量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheReportPrintedNum', '今日报告打印数量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheReportInNum', '今日报告入库数量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'cheReportOutNum', '今日报告出库数量', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainDashboard' and father = 0;
insert into jb_function_lst (function_id, function_name, parent_id, order_id)
  select seq_jb_function_lst.nextval, c.name_on_ctrl, 0, 0 from jb_ctrl_model c inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where p.ctrl_name in ('MainForm', 'MainDashboard') and p.father = 0 and not exists (select 1 from jb_fun_ctrl fc where fc.ctrl_mdl_id = c.ctrl_mdl_id);
insert into jb_fun_ctrl (function_id, ctrl_mdl_id)
  select f.function_id, c.ctrl_mdl_id from jb_function_lst f inner join jb_ctrl_model c on c.name_on_ctrl = f.function_name inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where p.ctrl_name in ('MainForm', 'MainDashboard') and p.father = 0 and not exists (select 1 from jb_fun_ctrl fc where fc.ctrl_mdl_id = c.ctrl_mdl_id)
  and not exists (select 1 from jb_fun_ctrl fc where fc.function_id = f.function_id);
insert into jb_worker_role_function (role_id, function_id, use_flag)
  select distinct 1, fc.function_id, 1 from jb_fun_ctrl fc inner join jb_ctrl_model c on c.ctrl_mdl_id = fc.ctrl_mdl_id inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where p.ctrl_name in ('MainForm', 'MainDashboard') and p.father = 0 and not exists (select 1 from jb_worker_role_function r where r.role_id = 1 and r.function_id = fc.function_id);

-- The materials: a store, and the dictionary entries the goods are described with (wz_zdb: 93
-- units, 90 use classes, 91 instruments, 85 operation types, 86 use groups, 87 natures, 92 the
-- rules consumables are used by).
insert into g_store (g_store_id, ckbh, ckmc, place) values (1, 'CK01', '耗材库', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9301, 93, '盒', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9302, 93, '支', 2);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9303, 93, 'ml', 3);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9001, 90, '一次性', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9002, 90, '重复使用', 2);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9101, 91, '通用', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (8501, 85, '领用', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (8601, 86, '检验', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (8602, 86, '检查', 2);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (8701, 87, '试剂', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (8702, 87, '耗材', 2);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9201, 92, '按人次', 1);
insert into wz_zdb (wz_zdb_id, wz_zdflb_id, name, place) values (9202, 92, '按测试孔数', 2);

-- The outside results' import (FrmNPort): the sheet's column names, in the order barcode, item,
-- value, state, date, doctor, summary, auditor, audit number.
insert into jb_sys_para_lst (para_id, para_name, para_values)
  select seq_jb_sys_para_lst.nextval, '外送项目用的列名', '体检号@#项目名称@#结果@#结果状态@#检查日期@#检查者@#小结@#审核者@#审核号' from dual;
-- The group manager's toolbar, whose rights are those of the main window's item barLargeButtonItem3
-- (团体客户管理), and the right to set groups' meals there (自由套餐设置), granted to the
-- administrators' role.
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, n.ctrl_name, n.name_on_ctrl, c.ctrl_mdl_id from jb_ctrl_model c inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father,
  (select 'barSubItem1' ctrl_name, '团体客户管理：新建' name_on_ctrl from dual union all select 'barLargeButtonItem3', '团体客户管理：新建团体' from dual
   union all select 'barLargeButtonItem8', '团体客户管理：新增分公司' from dual union all select 'barLargeButtonItem4', '团体客户管理：团体信息修改' from dual
   union all select 'barLargeButtonItem2', '团体客户管理：成员组成' from dual union all select 'barLargeButtonItem5', '团体客户管理：批次管理' from dual
   union all select '自由套餐设置', '团体客户管理：自由套餐设置' from dual) n
  where c.ctrl_name = 'barLargeButtonItem3' and p.ctrl_name = 'MainForm';
-- The back office's navigation items that rights turn on, under the main window's 后台管理
-- (barBackManager): a function each under its function, granted to the administrators' role (1).
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, v.n, v.c, p.ctrl_mdl_id from jb_ctrl_model p, (select 'navBarItem6' n, '参考范围' c from dual
  union all select 'navBarItem12' n, '用户管理' c from dual
  union all select 'navBarItem13' n, '权限对应控件' c from dual
  union all select 'navBarItem14' n, '系统参数设置' c from dual
  union all select 'navBarItem15' n, '医生对应科室权限' c from dual
  union all select 'navBarItem17' n, '医生对应客户等级' c from dual
  union all select 'navBar_ComType' n, '组合类型' c from dual
  union all select 'navBar_MealType' n, '套餐类型' c from dual
  union all select 'navBar_PipeColorType' n, '管型颜色类型' c from dual
  union all select 'navBar_CheckState' n, '审核状态' c from dual
  union all select 'navBar_TjState' n, '体检状态' c from dual
  union all select 'navBar_DataSource' n, '检查的数据来源' c from dual
  union all select 'navBarItem16' n, '交接类型' c from dual
  union all select 'navBar_Sec_TJ_Item_UI_Type' n, '科室体检项目界面类型' c from dual
  union all select 'navBarItem20' n, '项目性质' c from dual
  union all select 'navBarItem21' n, '项目右键弹出类型' c from dual
  union all select 'navBarItem22' n, '体检项目类型' c from dual
  union all select 'navBarItem23' n, '项目结果类型' c from dual
  union all select 'navBarItem24' n, '加减项性质' c from dual
  union all select 'navBarItem26' n, '节点类型' c from dual
  union all select 'navBarItem11' n, '科室项目设置' c from dual
  union all select 'navBarItem4' n, '组合对应项目' c from dual
  union all select 'navBarItem10' n, '套餐对应组合' c from dual
  union all select 'navBarItem28' n, '组合互斥设置' c from dual
  union all select 'navBarItem36' n, '组合关联设置' c from dual
  union all select 'navBarItem35' n, '组合加项包' c from dual
  union all select 'navBarItem29' n, '重要阳性指标类型' c from dual
  union all select 'navBar_MainCheck_Type' n, '主检状态' c from dual
  union all select 'navBar_RecordType' n, '记录类型' c from dual
  union all select 'navBar_GradeType' n, '客户等级类型' c from dual
  union all select 'navBar_IllType' n, '疾病类型' c from dual
  union all select 'navBar_ClientLevel' n, '客户级别' c from dual
  union all select 'navBarCleintLevelToDiscount' n, '客户等级折扣对应' c from dual
  union all select 'navBar_BarGroup_Type' n, '条码组类型' c from dual
  union all select 'navBar_BarGroup_Name' n, '条码组名称' c from dual
  union all select 'navBarItem9' n, '条码组对应的收费项目' c from dual
  union all select 'navBar_Touch_Type' n, '联系类型' c from dual
  union all select 'navBar_Persons_Type' n, '人群类型' c from dual
  union all select 'navBar_Marr_Type' n, '婚姻类型' c from dual
  union all select 'navBar_Nation_Type' n, '民族类型' c from dual
  union all select 'navBar_Sex' n, '性别' c from dual
  union all select 'navBar_Department' n, '部门' c from dual
  union all select 'navBarItem8' n, '医院设置' c from dual
  union all select 'navBar_Pay_Type' n, '支付方式' c from dual
  union all select 'navBar_Capture' n, '缴费类型' c from dual
  union all select 'navBar_CusType' n, '用户类型' c from dual
  union all select 'navBar_Discount_Type' n, '客户折扣类型' c from dual
  union all select 'navBar_Print_State' n, '打印状态' c from dual
  union all select 'navBar_Trace_Type' n, '行业类型' c from dual
  union all select 'navBar_Direction_Back_State' n, '指引单回收状态' c from dual
  union all select 'navBar_Check_Result_Flag' n, '检查结果标志' c from dual) v
  where p.ctrl_name = 'barBackManager';
insert into jb_function_lst (function_id, function_name, parent_id, order_id)
  select seq_jb_function_lst.nextval, c.name_on_ctrl, fc.function_id, c.ctrl_mdl_id from jb_ctrl_model c
  inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father and p.ctrl_name = 'barBackManager' inner join jb_fun_ctrl fc on fc.ctrl_mdl_id = p.ctrl_mdl_id;
insert into jb_fun_ctrl (function_id, ctrl_mdl_id)
  select f.function_id, c.ctrl_mdl_id from jb_function_lst f inner join jb_fun_ctrl pf on pf.function_id = f.parent_id
  inner join jb_ctrl_model p on p.ctrl_mdl_id = pf.ctrl_mdl_id and p.ctrl_name = 'barBackManager'
  inner join jb_ctrl_model c on c.father = p.ctrl_mdl_id and c.name_on_ctrl = f.function_name;
insert into jb_worker_role_function (role_id, function_id, use_flag)
  select 1, fc.function_id, 1 from jb_fun_ctrl fc inner join jb_ctrl_model c on c.ctrl_mdl_id = fc.ctrl_mdl_id
  inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father where p.ctrl_name = 'barBackManager';
insert into jb_function_lst (function_id, function_name, parent_id, order_id)
  select seq_jb_function_lst.nextval, c.name_on_ctrl, 0, 0 from jb_ctrl_model c where c.name_on_ctrl like '团体客户管理：%';
insert into jb_fun_ctrl (function_id, ctrl_mdl_id)
  select f.function_id, c.ctrl_mdl_id from jb_function_lst f inner join jb_ctrl_model c on c.name_on_ctrl = f.function_name where c.name_on_ctrl like '团体客户管理：%';
insert into jb_worker_role_function (role_id, function_id, use_flag)
  select 1, function_id, 1 from jb_function_lst where function_name like '团体客户管理：%';
-- The report query's buttons (its rights are read under the form name ClientAccess), merging
-- client records and showing money in the check-state summary, granted to the administrators' role.
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'ClientAccess', '体检登记', 0 from dual where not exists (select 1 from jb_ctrl_model where ctrl_name = 'ClientAccess' and father = 0);
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father)
  select seq_jb_ctrl_model.nextval, 'barLargeButtonItem39', '体检状况汇总', 0 from dual where not exists (select 1 from jb_ctrl_model where ctrl_name = 'barLargeButtonItem39' and father = 0);
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'btnView', '报告预览', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'ClientAccess' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'btnPrint', '报告打印', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'ClientAccess' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'simpleButton3', '报告导出文件', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'ClientAccess' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'simpleButton2', '报告客户列表打印', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'ClientAccess' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'btnReportSingle', '报告单独打印', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'ClientAccess' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, '合并客户档案', '合并客户档案', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'MainForm' and father = 0;
insert into jb_ctrl_model (ctrl_mdl_id, ctrl_name, name_on_ctrl, father) select seq_jb_ctrl_model.nextval, 'showMenoy', '显示金额', ctrl_mdl_id from jb_ctrl_model where ctrl_name = 'barLargeButtonItem39' and father = 0;
insert into jb_function_lst (function_id, function_name, parent_id, order_id)
  select seq_jb_function_lst.nextval, c.name_on_ctrl, 0, 0 from jb_ctrl_model c inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where c.ctrl_name in ('btnView', 'btnPrint', 'simpleButton3', 'simpleButton2', 'btnReportSingle', '合并客户档案', 'showMenoy')
  and p.ctrl_name in ('ClientAccess', 'MainForm', 'barLargeButtonItem39') and not exists (select 1 from jb_fun_ctrl fc where fc.ctrl_mdl_id = c.ctrl_mdl_id);
insert into jb_fun_ctrl (function_id, ctrl_mdl_id)
  select f.function_id, c.ctrl_mdl_id from jb_function_lst f inner join jb_ctrl_model c on c.name_on_ctrl = f.function_name inner join jb_ctrl_model p on p.ctrl_mdl_id = c.father
  where c.ctrl_name in ('btnView', 'btnPrint', 'simpleButton3', 'simpleButton2', 'btnReportSingle', '合并客户档案', 'showMenoy')
  and p.ctrl_name in ('ClientAccess', 'MainForm', 'barLargeButtonItem39') and not exists (select 1 from jb_fun_ctrl fc where fc.ctrl_mdl_id = c.ctrl_mdl_id);
insert into jb_worker_role_function (role_id, function_id, use_flag)
  select distinct 1, fc.function_id, 1 from jb_fun_ctrl fc inner join jb_ctrl_model c on c.ctrl_mdl_id = fc.ctrl_mdl_id
  where c.ctrl_name in ('btnView', 'btnPrint', 'simpleButton3', 'simpleButton2', 'btnReportSingle', '合并客户档案', 'showMenoy')
  and not exists (select 1 from jb_worker_role_function r where r.role_id = 1 and r.function_id = fc.function_id);
insert into report_setting (report_setting_id, setting_name, content, place) values (1, '报表封面', '', 1);
insert into report_setting (report_setting_id, setting_name, content, place) values (2, '目录', '一、基本情况　二、体检情况分析　三、疾病排名　四、疾病防治建议', 2);
insert into report_setting (report_setting_id, setting_name, content, place) values (3, '服务机构', '', 3);
insert into report_setting (report_setting_id, setting_name, content, place) values (4, '服务理念', '', 4);
insert into report_setting (report_setting_id, setting_name, content, place) values (5, '主要仪器', '', 5);

-- The texts of the cashier's error codes.
insert into jb_error_code (error_code, error_string) values ('50001', '金额格式不正确！');
insert into jb_error_code (error_code, error_string) values ('50002', '收费出错：');
insert into jb_error_code (error_code, error_string) values ('50004', '收费失败！');
insert into jb_error_code (error_code, error_string) values ('50005', '收费信息中已有记录，');
