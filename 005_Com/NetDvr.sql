-- NetDvr database: the tables OleDbHelper maps (table = class, column = property, key = the first
-- property ending in Id) and their seed rows. The build turns this text into the SQLite file
-- NetDvr.mdb that the Jet OLE DB stand-in (stubs/OleDb) opens. Column types as the stand-in reads
-- them back: INTEGER as Int32, YESNO (0/1, never null, as in Jet) as bool, DATETIME as DateTime,
-- TEXT as string. Text compares without regard to case, as in Jet.

CREATE TABLE Role (RoleId INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT COLLATE NOCASE, Remark TEXT COLLATE NOCASE);

CREATE TABLE Popedom (PopedomId INTEGER PRIMARY KEY, Handle TEXT COLLATE NOCASE, Name TEXT COLLATE NOCASE,
    Name_chs TEXT COLLATE NOCASE, Name_cht TEXT COLLATE NOCASE, Name_ko TEXT COLLATE NOCASE);

CREATE TABLE RolePopedom (RolePopedomId INTEGER PRIMARY KEY AUTOINCREMENT, RoleId INTEGER, PopedomId INTEGER);

CREATE TABLE Account (AccountId INTEGER PRIMARY KEY AUTOINCREMENT, Username TEXT COLLATE NOCASE,
    Password TEXT COLLATE NOCASE, RealName TEXT COLLATE NOCASE, Sex YESNO NOT NULL DEFAULT 0, Birthday DATETIME,
    RoleId INTEGER, Depict TEXT COLLATE NOCASE);

CREATE TABLE Team (TeamId INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT COLLATE NOCASE, IsConnect YESNO NOT NULL DEFAULT 0);

CREATE TABLE Dvr (DvrId INTEGER PRIMARY KEY AUTOINCREMENT, TeamId INTEGER, Name TEXT COLLATE NOCASE,
    Ip TEXT COLLATE NOCASE, IsIp YESNO NOT NULL DEFAULT 0, Port INTEGER, Password TEXT COLLATE NOCASE,
    CodingStream INTEGER, IsConnect YESNO NOT NULL DEFAULT 0);

-- Stays empty: the bool property Channel.IsPlay cannot take the string GetEntity makes of a YESNO.
CREATE TABLE Channel (ChannelId INTEGER PRIMARY KEY AUTOINCREMENT, DvrId INTEGER, Name TEXT COLLATE NOCASE,
    Number INTEGER, CodingStream INTEGER, IsPlay YESNO NOT NULL DEFAULT 0);

-- MakeTime is text: Log.MakeTime is a string property.
CREATE TABLE Log (LogId INTEGER PRIMARY KEY AUTOINCREMENT, AccountId INTEGER, EventTypeId INTEGER,
    PopedomId INTEGER, MakeTime TEXT COLLATE NOCASE);

-- Recorder log types and operators; the keys are given, so -1 can stand for "All".
CREATE TABLE EventType (EventTypeId INTEGER PRIMARY KEY, Name TEXT COLLATE NOCASE, Name_chs TEXT COLLATE NOCASE,
    Name_cht TEXT COLLATE NOCASE, Name_ko TEXT COLLATE NOCASE);

CREATE TABLE EventTypeInput (EventTypeInputId INTEGER PRIMARY KEY, Name TEXT COLLATE NOCASE,
    Name_chs TEXT COLLATE NOCASE, Name_cht TEXT COLLATE NOCASE, Name_ko TEXT COLLATE NOCASE);

CREATE TABLE DvrAdmin (DvrAdminId INTEGER PRIMARY KEY, Name TEXT COLLATE NOCASE, Name_chs TEXT COLLATE NOCASE,
    Name_cht TEXT COLLATE NOCASE, Name_ko TEXT COLLATE NOCASE);

CREATE TABLE DvrAdminInput (DvrAdminInputId INTEGER PRIMARY KEY, Name TEXT COLLATE NOCASE,
    Name_chs TEXT COLLATE NOCASE, Name_cht TEXT COLLATE NOCASE, Name_ko TEXT COLLATE NOCASE);

-- The permission codes of AccountHandler; AccountManager files each under the node of its first
-- two digits.
INSERT INTO Popedom (PopedomId, Handle, Name, Name_chs, Name_cht, Name_ko) VALUES
    (1, '00001', 'Central control', '中控权限', '中控權限', '중앙 제어'),
    (2, '00002', 'Remote settings', '远程设置', '遠程設置', '원격 설정'),
    (3, '00003', 'PTZ control', '云台控制', '雲台控制', 'PTZ 제어'),
    (4, '00004', 'Alarm plan', '报警预案', '報警預案', '알람 계획'),
    (5, '00005', 'Serial port control', '串口控制', '串口控制', '시리얼 포트 제어'),
    (6, '01000', 'Account management', '账户管理', '賬戶管理', '계정 관리'),
    (7, '01001', 'Change password', '修改密码', '修改密碼', '비밀번호 변경'),
    (8, '01010', 'Accounts', '账户', '賬戶', '계정'),
    (9, '01011', 'Add account', '添加账户', '添加賬戶', '계정 추가'),
    (10, '01012', 'Modify account', '修改账户', '修改賬戶', '계정 수정'),
    (11, '01013', 'Delete account', '删除账户', '刪除賬戶', '계정 삭제'),
    (12, '01020', 'Roles', '角色', '角色', '역할'),
    (13, '01021', 'Add role', '添加角色', '添加角色', '역할 추가'),
    (14, '01022', 'Modify role', '修改角色', '修改角色', '역할 수정'),
    (15, '01023', 'Delete role', '删除角色', '刪除角色', '역할 삭제'),
    (16, '02000', 'Device management', '设备管理', '設備管理', '장치 관리'),
    (17, '02011', 'Add team', '添加分组', '添加分組', '그룹 추가'),
    (18, '02012', 'Modify team', '修改分组', '修改分組', '그룹 수정'),
    (19, '02013', 'Delete team', '删除分组', '刪除分組', '그룹 삭제'),
    (20, '02021', 'Add recorder', '添加设备', '添加設備', '녹화기 추가'),
    (21, '02022', 'Modify recorder', '修改设备', '修改設備', '녹화기 수정'),
    (22, '02023', 'Delete recorder', '删除设备', '刪除設備', '녹화기 삭제'),
    (23, '03000', 'File management', '文件管理', '文件管理', '파일 관리'),
    (24, '03001', 'File playback', '文件回放', '文件回放', '파일 재생'),
    (25, '03002', 'File backup', '文件备份', '文件備份', '파일 백업'),
    (26, '04000', 'Log management', '日志管理', '日誌管理', '로그 관리'),
    (27, '04001', 'Log export', '日志导出', '日誌導出', '로그 내보내기'),
    (28, '04020', 'Recorder logs', '设备日志', '設備日誌', '녹화기 로그'),
    (29, '04030', 'Alarm logs', '报警日志', '報警日誌', '알람 로그'),
    (30, '05000', 'System settings', '系统设置', '系統設置', '시스템 설정'),
    (31, '05001', 'Device check', '设备核对', '設備核對', '장치 확인'),
    (32, '10000', 'Device alarm', '设备告警', '設備告警', '장치 경보');

-- The operation types of a recorder's log (DvrLog.cs); the input list starts with "All".
INSERT INTO DvrAdminInput (DvrAdminInputId, Name, Name_chs, Name_cht, Name_ko) VALUES
    (-1, 'All', '全部', '全部', '전체'),
    (1, 'System', '系统', '系統', '시스템'),
    (2, 'Config', '配置', '配置', '설정'),
    (3, 'Decode', '解码', '解碼', '디코딩'),
    (4, 'Record', '录像', '錄像', '녹화'),
    (5, 'Playback', '回放', '回放', '재생'),
    (6, 'Backup', '备份', '備份', '백업'),
    (7, 'Alarm', '报警', '報警', '알람'),
    (8, 'Info', '信息', '信息', '정보'),
    (9, 'Exception', '异常', '異常', '예외'),
    (10, 'Network', '网络', '網絡', '네트워크');

INSERT INTO DvrAdmin (DvrAdminId, Name, Name_chs, Name_cht, Name_ko)
    SELECT DvrAdminInputId, Name, Name_chs, Name_cht, Name_ko FROM DvrAdminInput WHERE DvrAdminInputId > 0;

-- The event (function-module) types of a recorder's log entries (DvrLog.cs); the input list starts
-- with "All".
INSERT INTO EventTypeInput (EventTypeInputId, Name, Name_chs, Name_cht, Name_ko) VALUES
    (-1, 'All', '全部', '全部', '전체'),
    (1, 'Login', '登录', '登錄', '로그인'),
    (2, 'Motion detection', '移动侦测', '移動偵測', '모션 감지'),
    (3, 'Video loss', '视频丢失', '視頻丟失', '영상 손실'),
    (4, 'Alarm input', '报警输入', '報警輸入', '알람 입력'),
    (5, 'Disk error', '硬盘错误', '硬盤錯誤', '디스크 오류');

INSERT INTO EventType (EventTypeId, Name, Name_chs, Name_cht, Name_ko)
    SELECT EventTypeInputId, Name, Name_chs, Name_cht, Name_ko FROM EventTypeInput WHERE EventTypeInputId > 0;
