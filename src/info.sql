-- 数据库 info.exe 的表结构和初始数据（构建时在 MyProject.exe 旁由此生成）
CREATE TABLE 背景图片(ID integer primary key, 照片 blob);
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 20)
INSERT INTO 背景图片(ID) SELECT i FROM n;
CREATE TABLE 题库(ID integer primary key autoincrement, 序号 integer, 题目类型 text, 分类 text, 题目 text, 答案 text);
CREATE TABLE data(ID integer primary key, 题目序号 integer, 答案 text);
CREATE TABLE 代表队信息(ID integer primary key, 名称 text, 答题器编号 text, 得分 real);
INSERT INTO 代表队信息(名称, 答题器编号, 得分) VALUES ('1号代表队', '1', 0), ('2号代表队', '2', 0), ('3号代表队', '3', 0);
CREATE TABLE 环节设置(ID integer primary key, 环节名称 text, 名称 text, 别名 text, 分值 real, 是否随机 bit, 是否显示答题卡 bit,
  是否倒计时 bit, 抢答 bit, 是否提示 bit, 是否透明 bit, 抢答模式 integer, 是否立即倒计时 bit, 抽题 bit, 每行个数 integer,
  时间 integer, 计时模式 integer, 音频 blob);
INSERT INTO 环节设置(环节名称, 名称, 别名, 分值, 是否随机, 是否显示答题卡, 是否倒计时, 抢答, 是否提示, 是否透明, 抢答模式, 是否立即倒计时, 抽题, 每行个数, 时间, 计时模式) VALUES
  ('必答题', '必答题', '', 10, 0, 1, 1, 0, 0, 0, NULL, 0, 0, 5, 30, 1),
  ('抢答题', '抢答题', '', 20, 0, 0, 1, 1, 1, 0, 3, 1, 0, 5, 20, 1),
  ('风险题', '10分题', '', 10, 1, 1, 1, 0, 0, 0, NULL, 0, 1, 5, 30, 1),
  ('风险题', '20分题', '', 20, 1, 1, 1, 0, 0, 0, NULL, 0, 1, 5, 60, 1);
