-- WelviTia start data: the code tables the program reads by fixed keys, one theatre, one
-- administrator and that administrator's rights.
SET NAMES utf8mb4;

-- System information (JT_SystemInfo edits 001 and 002)
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('System', '系统信息', '001', '剧院票务管理系统', '0'),
('System', '系统信息', '002', 'Copyright WelviTia', '0');

-- Operator levels (D_OperInfo.CurLevel): 0 sees all, 3 its own theatre, 7 its company
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('OperLevel', '操作员级别', '0', '系统管理员', '0'),
('OperLevel', '操作员级别', '1', '售票员', '0'),
('OperLevel', '操作员级别', '3', '剧院管理员', '0'),
('OperLevel', '操作员级别', '7', '公司管理员', '0');

-- Operator states (D_OperInfo.CurStatus)
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('OperStatus', '操作员状态', '0', '正常', '0'),
('OperStatus', '操作员状态', '1', '停用', '0');

-- Business codes (rights): levels 1, 2, 6 get the 1xxx codes, levels 0, 3, 4, 5 the 3xxx codes,
-- the other levels the 2xxx codes
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('busicode', '业务代码', '1001', '售票', '0'),
('busicode', '业务代码', '2001', '公司管理', '0'),
('busicode', '业务代码', '3001', '卡登记', '0'),
('busicode', '业务代码', '3002', '卡充值', '0'),
('busicode', '业务代码', '3003', '卡挂失', '0'),
('busicode', '业务代码', '3004', '卡消费查询', '0'),
('busicode', '业务代码', '3005', '检票', '0'),
('busicode', '业务代码', '3006', '客户管理', '0'),
('busicode', '业务代码', '3007', '演出汇总', '0'),
('busicode', '业务代码', '3008', '结算报表', '0'),
('busicode', '业务代码', '3009', '演出明细', '0'),
('busicode', '业务代码', '3010', '报表选择', '0'),
('busicode', '业务代码', '3011', '销售统计', '0'),
('busicode', '业务代码', '3012', '售票点管理', '0'),
('busicode', '业务代码', '3013', '系统信息', '0'),
('busicode', '业务代码', '3014', '退票', '0'),
('busicode', '业务代码', '3015', '门票模板', '0'),
('busicode', '业务代码', '3016', '演出管理', '0'),
('busicode', '业务代码', '3017', '退票审核', '0');

-- The business code that opens each rights-checked page (RoleBase): CodeNote = page file
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('PageCode', '页面权限', '3001', 'JT_CardAdd.aspx', '0'),
('PageCode', '页面权限', '3002', 'JT_CardInMoney.aspx', '0'),
('PageCode', '页面权限', '3003', 'JT_CardLoss.aspx', '0'),
('PageCode', '页面权限', '3004', 'JT_CardPaySelect.aspx', '0'),
('PageCode', '页面权限', '3005', 'JT_CheckManager.aspx', '0'),
('PageCode', '页面权限', '3006', 'JT_CustomerManager.aspx', '0'),
('PageCode', '页面权限', '3007', 'JT_ReportHz.aspx', '0'),
('PageCode', '页面权限', '3008', 'JT_ReportJs.aspx', '0'),
('PageCode', '页面权限', '3009', 'JT_ReportMx.aspx', '0'),
('PageCode', '页面权限', '3010', 'JT_ReportSelect.aspx', '0'),
('PageCode', '页面权限', '3011', 'JT_SaleStatReport.aspx', '0'),
('PageCode', '页面权限', '3012', 'JT_StatManage.aspx', '0'),
('PageCode', '页面权限', '3013', 'JT_SystemInfo.aspx', '0'),
('PageCode', '页面权限', '3014', 'JT_SystemReturn.aspx', '0'),
('PageCode', '页面权限', '3015', 'JT_TicketDesinge.aspx', '0'),
('PageCode', '页面权限', '3016', 'JT_TitleManager.aspx', '0'),
('PageCode', '页面权限', '3017', 'JT_ReturnManager.aspx', '0');

-- Theatre roles (C_TheaterInfo.GroupRole): which theatres' shows a theatre sees
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('GroupRole', '剧院角色', '1001', '全部剧院', '0'),
('GroupRole', '剧院角色', '1002', '代理剧院', '0'),
('GroupRole', '剧院角色', '1003', '本剧院', '0');

-- Show categories (D_TitleInfo.Stitlesort)
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('TitleSort', '演出类别', '01', '话剧', '0'),
('TitleSort', '演出类别', '02', '音乐会', '0');

-- Customer occupations (I_Customer.TypeID)
INSERT INTO C_CodeNote (GroupCode, GroupName, CodeVal, CodeNote, UseFlag) VALUES
('WorkType', '职业', '01', '学生', '0'),
('WorkType', '职业', '02', '职员', '0');

-- The theatre
INSERT INTO C_TheaterInfo (ThCode, ThName, ThState, CompayCode, GroupRole, GroupRoleName) VALUES
('1001', '示例剧院', 1, '', '1001', '全部剧院');

-- The administrator; Password = DESEncrypt.Encrypt("888888")
INSERT INTO D_OperInfo (OperCode, Password, OperName, CurLevel, CurStatus, CurCheckNum, barcode, ZheKou, ThCode, ThName, SaleType, CompanyCode) VALUES
('admin', '397D211292E4CDEE', '系统管理员', '0', '0', 0, 'admin', 10.00, '1001', '示例剧院', '0', '');

-- The administrator holds every business code of its level
INSERT INTO M_OperRight (OperCode, BusiCode, CurRight)
SELECT 'admin', CodeVal, 1 FROM C_CodeNote WHERE GroupCode = 'busicode' AND CodeVal LIKE '3%';
