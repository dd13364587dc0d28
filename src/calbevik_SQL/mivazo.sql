-- MivaZo 数据库结构（SQLite 语法）；Sql2k.exe 替身在数据库文件不存在时执行本脚本建库。
-- 表名后缀 ID 为空；每列都以表名为前缀。

-- 参与抽签的人员
CREATE TABLE mivazo_people (
    mivazo_people_key            INTEGER PRIMARY KEY,
    mivazo_people_code           NVARCHAR(50),
    mivazo_people_no1            NVARCHAR(50),
    mivazo_people_no2            NVARCHAR(50),
    mivazo_people_name           NVARCHAR(100),
    mivazo_people_contact1       NVARCHAR(100),
    mivazo_people_contact2       NVARCHAR(100),
    mivazo_people_department     NVARCHAR(200),
    mivazo_people_planDataSheet  NVARCHAR(100),
    mivazo_people_tempDataSheet  NVARCHAR(100),
    mivazo_people_markPlanState  NVARCHAR(100) DEFAULT '谢谢参与',
    mivazo_people_markTempState  NVARCHAR(100) DEFAULT '谢谢参与',
    mivazo_people_planCode       NVARCHAR(50) NOT NULL DEFAULT '',
    mivazo_people_tempCode       NVARCHAR(50) NOT NULL DEFAULT '',
    mivazo_people_dataFrom       NVARCHAR(200),
    mivazo_people_other          NVARCHAR(500),
    mivazo_people_int1           INT,
    mivazo_people_int2           INT,
    mivazo_people_int3           INT,
    mivazo_people_double1        FLOAT,
    mivazo_people_double2        FLOAT,
    mivazo_people_double3        FLOAT,
    mivazo_people_registerTime   DATETIME,
    mivazo_people_selectedTime   DATETIME,
    mivazo_people_lastTime       DATETIME,
    mivazo_people_resetTime      DATETIME,
    mivazo_people_updateTime     DATETIME,
    mivazo_people_invalid        BIT DEFAULT 1
);

-- 抽签轮次（计划 / 即兴）
CREATE TABLE mivazo_round (
    mivazo_round_key            INTEGER PRIMARY KEY,
    mivazo_round_no1            INT,
    mivazo_round_code           INT,
    mivazo_round_planName       NVARCHAR(200),
    mivazo_round_planDataSheet  NVARCHAR(100),
    mivazo_round_planCode       NVARCHAR(50),
    mivazo_round_planNumber     INT,
    mivazo_round_tempName       NVARCHAR(200),
    mivazo_round_tempDataSheet  NVARCHAR(100),
    mivazo_round_tempCode       NVARCHAR(50),
    mivazo_round_tempNumber     INT,
    mivazo_round_invalid        BIT DEFAULT 1
);

-- 时间窗口（只有一行，key 100001）
CREATE TABLE mivazo_time (
    mivazo_time_key              INTEGER PRIMARY KEY,
    mivazo_time_saomaS           NVARCHAR(30),
    mivazo_time_saomaE           NVARCHAR(30),
    mivazo_time_shouji_yaohaoS   NVARCHAR(30),
    mivazo_time_shouji_yaohaoE   NVARCHAR(30),
    mivazo_time_otherS           NVARCHAR(30),
    mivazo_time_otherE           NVARCHAR(30),
    mivazo_time_aS               NVARCHAR(30),
    mivazo_time_aE               NVARCHAR(30),
    mivazo_time_bS               NVARCHAR(30),
    mivazo_time_bE               NVARCHAR(30),
    mivazo_time_cS               NVARCHAR(30),
    mivazo_time_cE               NVARCHAR(30),
    mivazo_time_updateTime       DATETIME
);

INSERT INTO mivazo_time VALUES (100001,
    '2000-01-01 00:00:00', '2000-01-01 00:00:00',
    '2000-01-01 00:00:00', '2000-01-01 00:00:00',
    '2000-01-01 00:00:00', '2000-01-01 00:00:00',
    '2000-01-01 00:00:00', '2000-01-01 00:00:00',
    '2000-01-01 00:00:00', '2000-01-01 00:00:00',
    '2000-01-01 00:00:00', '2000-01-01 00:00:00',
    '2000-01-01 00:00:00');

-- 号码（初始化时与人员一起复位）
CREATE TABLE mivazo_number (
    mivazo_number_key            INTEGER PRIMARY KEY,
    mivazo_number_markPlanState  NVARCHAR(100) DEFAULT '谢谢参与',
    mivazo_number_markTempState  NVARCHAR(100) DEFAULT '谢谢参与',
    mivazo_number_resetTime      DATETIME,
    mivazo_number_invalid        BIT DEFAULT 1
);

-- 疯狂数钱（[DATASOURCE] ABC=A 时表名为 mivazo）
CREATE TABLE mivazo (
    mivazo_key      INTEGER PRIMARY KEY,
    mivazo_name     NVARCHAR(100),
    mivazo_int1     INT DEFAULT 0,
    mivazo_int5     INT DEFAULT 0,
    mivazo_clear    BIT DEFAULT 1,
    mivazo_invalid  BIT DEFAULT 1
);
