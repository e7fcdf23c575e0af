-- The stored procedures Queue.Helper's MySqlObjectProxy calls, written from their callers: the
-- parameters each caller binds and the columns it reads back (Title/Count, Title/Count/TypeID/
-- TypeName, Title/WinID/Count, Title/WinID/Value, Title/Value).
-- A ticket waits in queuerecord and moves to queuerecordhis when called; proc_queue_handle puts
-- it back into queuerecord under a new ID with the same Queue and CreateTime. So "tickets" are the
-- distinct (Queue, CreateTime) pairs of both tables, and a handled ticket is a queuerecordhis row.
-- Ranges are on CreateTime, both ends included. pServers/pWindows are comma-joined ids; an empty
-- pServers (the caller's empty list) counts every service type.
SET NAMES utf8mb4;
USE queue;

DELIMITER $$

-- Transfers the ticket being handled (queuerecordhis row i_originRecordId) to a window
-- (i_toType 1, i_toValue = WinNumber) or to a service type (i_toType 2, i_toValue = TypeID):
-- a new waiting queuerecord with the same number. o_errcode '0' and the new record's ID in
-- o_errmsg on success, otherwise an error code and message.
DROP PROCEDURE IF EXISTS proc_queue_handle$$
CREATE PROCEDURE proc_queue_handle(IN i_originRecordId VARCHAR(64), IN i_toType INT, IN i_toValue VARCHAR(255),
  OUT o_errcode VARCHAR(16), OUT o_errmsg VARCHAR(255))
main: BEGIN
  DECLARE vNewID VARCHAR(64) DEFAULT CAST(UUID_SHORT() AS CHAR);
  DECLARE vWinNumber VARCHAR(255) DEFAULT '';
  DECLARE vTypeID VARCHAR(255);
  DECLARE vTypeName VARCHAR(255);
  IF NOT EXISTS (SELECT 1 FROM queuerecordhis WHERE ID = i_originRecordId) THEN
    SET o_errcode = '1', o_errmsg = '原办理记录不存在';
    LEAVE main;
  END IF;
  IF i_toType = 1 THEN
    IF NOT EXISTS (SELECT 1 FROM queuewin WHERE WinNumber = i_toValue) THEN
      SET o_errcode = '2', o_errmsg = '目标窗口不存在';
      LEAVE main;
    END IF;
    SET vWinNumber = i_toValue;
    SELECT TypeID, TypeName INTO vTypeID, vTypeName FROM queuerecordhis WHERE ID = i_originRecordId;
  ELSEIF i_toType = 2 THEN
    IF NOT EXISTS (SELECT 1 FROM queueservertype WHERE TypeID = i_toValue) THEN
      SET o_errcode = '3', o_errmsg = '目标业务不存在';
      LEAVE main;
    END IF;
    SELECT TypeID, TypeName INTO vTypeID, vTypeName FROM queueservertype WHERE TypeID = i_toValue;
  ELSE
    SET o_errcode = '4', o_errmsg = '转移类型无效';
    LEAVE main;
  END IF;
  INSERT INTO queuerecord (ID, Queue, WinNumber, TypeID, TypeName, CreateTime, CustomID, CustomIDCard,
    CustomName, CustomPhone, IsYY, YYNumber, `Check`, CheckTime, QueueLevel, IsAdd, IsCall, Remark,
    C1, C2, C3, N1, N2, N3, T1, T2, T3, OpenId)
  SELECT vNewID, Queue, vWinNumber, vTypeID, vTypeName, CreateTime, CustomID, CustomIDCard,
    CustomName, CustomPhone, IsYY, YYNumber, 0, CheckTime, QueueLevel, 0, 0, Remark,
    C1, C2, C3, 0, N2, N3, T1, T2, T3, OpenId
  FROM queuerecordhis WHERE ID = i_originRecordId;
  SET o_errcode = '0', o_errmsg = vNewID;
END$$

-- Customers (tickets) per year, month, day, weekday (Monday first) and half hour.
DROP PROCEDURE IF EXISTS proc_queue_statistic_customer_year$$
CREATE PROCEDURE proc_queue_statistic_customer_year(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT DATE_FORMAT(CreateTime, '%Y') AS Title, COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime FROM queuerecordhis UNION ALL SELECT Queue, CreateTime FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY Title ORDER BY Title;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_customer_month$$
CREATE PROCEDURE proc_queue_statistic_customer_month(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT DATE_FORMAT(CreateTime, '%Y-%m') AS Title, COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime FROM queuerecordhis UNION ALL SELECT Queue, CreateTime FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY Title ORDER BY Title;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_customer_day$$
CREATE PROCEDURE proc_queue_statistic_customer_day(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT DATE_FORMAT(CreateTime, '%Y-%m-%d') AS Title, COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime FROM queuerecordhis UNION ALL SELECT Queue, CreateTime FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY Title ORDER BY Title;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_customer_weekday$$
CREATE PROCEDURE proc_queue_statistic_customer_weekday(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT ELT(WEEKDAY(CreateTime) + 1, '星期一', '星期二', '星期三', '星期四', '星期五', '星期六', '星期日') AS Title,
    COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime FROM queuerecordhis UNION ALL SELECT Queue, CreateTime FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY WEEKDAY(CreateTime) ORDER BY WEEKDAY(CreateTime);
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_customer_time$$
CREATE PROCEDURE proc_queue_statistic_customer_time(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT CONCAT(DATE_FORMAT(CreateTime, '%H:'), IF(MINUTE(CreateTime) < 30, '00', '30')) AS Title,
    COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime FROM queuerecordhis UNION ALL SELECT Queue, CreateTime FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY Title ORDER BY Title;
END$$

-- Work orders (tickets of a service type) per period and service type.
DROP PROCEDURE IF EXISTS proc_queue_statistic_server_year$$
CREATE PROCEDURE proc_queue_statistic_server_year(IN pStartTime DATETIME, IN pEndTime DATETIME, IN pServers TEXT)
BEGIN
  SELECT DATE_FORMAT(CreateTime, '%Y') AS Title, TypeID, MAX(TypeName) AS TypeName,
    COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecordhis
        UNION ALL SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND (pServers = '' OR FIND_IN_SET(TypeID, pServers))
  GROUP BY Title, TypeID ORDER BY Title, TypeID;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_server_month$$
CREATE PROCEDURE proc_queue_statistic_server_month(IN pStartTime DATETIME, IN pEndTime DATETIME, IN pServers TEXT)
BEGIN
  SELECT DATE_FORMAT(CreateTime, '%Y-%m') AS Title, TypeID, MAX(TypeName) AS TypeName,
    COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecordhis
        UNION ALL SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND (pServers = '' OR FIND_IN_SET(TypeID, pServers))
  GROUP BY Title, TypeID ORDER BY Title, TypeID;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_server_day$$
CREATE PROCEDURE proc_queue_statistic_server_day(IN pStartTime DATETIME, IN pEndTime DATETIME, IN pServers TEXT)
BEGIN
  SELECT DATE_FORMAT(CreateTime, '%Y-%m-%d') AS Title, TypeID, MAX(TypeName) AS TypeName,
    COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecordhis
        UNION ALL SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND (pServers = '' OR FIND_IN_SET(TypeID, pServers))
  GROUP BY Title, TypeID ORDER BY Title, TypeID;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_server_weekday$$
CREATE PROCEDURE proc_queue_statistic_server_weekday(IN pStartTime DATETIME, IN pEndTime DATETIME, IN pServers TEXT)
BEGIN
  SELECT ELT(WEEKDAY(CreateTime) + 1, '星期一', '星期二', '星期三', '星期四', '星期五', '星期六', '星期日') AS Title,
    TypeID, MAX(TypeName) AS TypeName, COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecordhis
        UNION ALL SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND (pServers = '' OR FIND_IN_SET(TypeID, pServers))
  GROUP BY WEEKDAY(CreateTime), TypeID ORDER BY WEEKDAY(CreateTime), TypeID;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_server_time$$
CREATE PROCEDURE proc_queue_statistic_server_time(IN pStartTime DATETIME, IN pEndTime DATETIME, IN pServers TEXT)
BEGIN
  SELECT CONCAT(DATE_FORMAT(CreateTime, '%H:'), IF(MINUTE(CreateTime) < 30, '00', '30')) AS Title,
    TypeID, MAX(TypeName) AS TypeName, COUNT(DISTINCT Queue, CreateTime) AS `Count`
  FROM (SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecordhis
        UNION ALL SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND (pServers = '' OR FIND_IN_SET(TypeID, pServers))
  GROUP BY Title, TypeID ORDER BY Title, TypeID;
END$$

-- Per window: the handled tickets (Count) and the mean handling time in seconds (Value).
DROP PROCEDURE IF EXISTS proc_queue_statistic_window_count$$
CREATE PROCEDURE proc_queue_statistic_window_count(IN pStartTime DATETIME, IN pEndTime DATETIME, IN pWindows TEXT)
BEGIN
  SELECT win.WinName AS Title, win.WinID, COUNT(1) AS `Count`
  FROM queuerecordhis his JOIN queuewin win ON his.WinID = win.WinID
  WHERE FIND_IN_SET(win.WinID, pWindows) AND his.CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY win.WinID, win.WinName ORDER BY win.WinID;
END$$

DROP PROCEDURE IF EXISTS proc_queue_statistic_window_time$$
CREATE PROCEDURE proc_queue_statistic_window_time(IN pStartTime DATETIME, IN pEndTime DATETIME, IN pWindows TEXT)
BEGIN
  SELECT win.WinName AS Title, win.WinID,
    IFNULL(AVG(IF(his.IsCall = 1 AND his.IsProcessed = 1 AND his.IsFinish = 1,
      TIMESTAMPDIFF(SECOND, his.StartTime, his.FinishTime), NULL)), 0) AS `Value`
  FROM queuerecordhis his JOIN queuewin win ON his.WinID = win.WinID
  WHERE FIND_IN_SET(win.WinID, pWindows) AND his.CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY win.WinID, win.WinName ORDER BY win.WinID;
END$$

-- Monitoring: Title/Value pairs, largest value first.
-- Tickets taken per customer (by ID card).
DROP PROCEDURE IF EXISTS proc_queue_monitor_customer_handle$$
CREATE PROCEDURE proc_queue_monitor_customer_handle(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT IF(MAX(CustomName) <> '', MAX(CustomName), CustomIDCard) AS Title,
    COUNT(DISTINCT Queue, CreateTime) AS `Value`
  FROM (SELECT Queue, CreateTime, CustomIDCard, CustomName FROM queuerecordhis
        UNION ALL SELECT Queue, CreateTime, CustomIDCard, CustomName FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND CustomIDCard <> ''
  GROUP BY CustomIDCard ORDER BY `Value` DESC, Title;
END$$

-- Handled business per customer (by ID card).
DROP PROCEDURE IF EXISTS proc_queue_monitor_customer_ticket$$
CREATE PROCEDURE proc_queue_monitor_customer_ticket(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT IF(MAX(CustomName) <> '', MAX(CustomName), CustomIDCard) AS Title, COUNT(1) AS `Value`
  FROM queuerecordhis
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND IsProcessed = 1 AND CustomIDCard <> ''
  GROUP BY CustomIDCard ORDER BY `Value` DESC, Title;
END$$

-- Handled tickets per service type.
DROP PROCEDURE IF EXISTS proc_queue_monitor_type_pcount$$
CREATE PROCEDURE proc_queue_monitor_type_pcount(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT MAX(TypeName) AS Title, COUNT(1) AS `Value`
  FROM queuerecordhis
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND IsProcessed = 1
  GROUP BY TypeID ORDER BY `Value` DESC, Title;
END$$

-- Mean handling time (seconds, start to finish) per service type.
DROP PROCEDURE IF EXISTS proc_queue_monitor_type_ptime$$
CREATE PROCEDURE proc_queue_monitor_type_ptime(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT MAX(TypeName) AS Title, IFNULL(AVG(TIMESTAMPDIFF(SECOND, StartTime, FinishTime)), 0) AS `Value`
  FROM queuerecordhis
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND IsCall = 1 AND IsProcessed = 1 AND IsFinish = 1
  GROUP BY TypeID ORDER BY `Value` DESC, Title;
END$$

-- Tickets queued per service type.
DROP PROCEDURE IF EXISTS proc_queue_monitor_type_wcount$$
CREATE PROCEDURE proc_queue_monitor_type_wcount(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT MAX(TypeName) AS Title, COUNT(DISTINCT Queue, CreateTime) AS `Value`
  FROM (SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecordhis
        UNION ALL SELECT Queue, CreateTime, TypeID, TypeName FROM queuerecord) t
  WHERE CreateTime BETWEEN pStartTime AND pEndTime
  GROUP BY TypeID ORDER BY `Value` DESC, Title;
END$$

-- Mean wait (seconds, ticket to call) per service type.
DROP PROCEDURE IF EXISTS proc_queue_monitor_type_wtime$$
CREATE PROCEDURE proc_queue_monitor_type_wtime(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT MAX(TypeName) AS Title, IFNULL(AVG(TIMESTAMPDIFF(SECOND, CreateTime, CallTime)), 0) AS `Value`
  FROM queuerecordhis
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND IsCall = 1
  GROUP BY TypeID ORDER BY `Value` DESC, Title;
END$$

-- Handled tickets per user (the staff who handled them).
DROP PROCEDURE IF EXISTS proc_queue_monitor_user_pcount$$
CREATE PROCEDURE proc_queue_monitor_user_pcount(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT MAX(UserName) AS Title, COUNT(1) AS `Value`
  FROM queuerecordhis
  WHERE CreateTime BETWEEN pStartTime AND pEndTime AND IsProcessed = 1 AND UserID <> ''
  GROUP BY UserID ORDER BY `Value` DESC, Title;
END$$

-- Evaluations given (Sorce > 0) per evaluation level (queueevaluation.Score = Sorce).
DROP PROCEDURE IF EXISTS proc_queue_monitor_evaluation$$
CREATE PROCEDURE proc_queue_monitor_evaluation(IN pStartTime DATETIME, IN pEndTime DATETIME)
BEGIN
  SELECT IFNULL((SELECT e.Description FROM queueevaluation e WHERE e.Score = his.Sorce LIMIT 1),
      CAST(his.Sorce AS CHAR)) AS Title, COUNT(1) AS `Value`
  FROM queuerecordhis his
  WHERE his.CreateTime BETWEEN pStartTime AND pEndTime AND his.Sorce > 0
  GROUP BY his.Sorce ORDER BY `Value` DESC, Title;
END$$

DELIMITER ;
