-- The stored procedures the DAOs of RendaDex.Media.DBDAO call, each written from its caller:
-- LogsDAO.FindPage (proc_play_log), StatisticDAO (proc_statistic_hour, proc_statistic_day,
-- proc_face_stat_itemType), PlayerDAO.ExportPlayerState (proc_player_state), FaceLogDAO
-- (proc_face_stat_ageGroup, _device, _timeGroup) and EvaluateStatisticDAO (proc_evaluate_*).
-- A deviceIds argument is a list of quoted ids ('a','b'), as the callers build it.
USE rendadex;
DELIMITER $$

-- The union of the day tables logs_yyyyMMdd (or month tables face_logs_yyyyMM) between two dates
-- that exist, as a derived-table text; NULL when none exists.
DROP FUNCTION IF EXISTS func_log_tables$$
CREATE FUNCTION func_log_tables(prefix varchar(20), beginDate datetime, endDate datetime) RETURNS text
READS SQL DATA
BEGIN
  DECLARE d date DEFAULT DATE(beginDate);
  DECLARE fmt varchar(10) DEFAULT IF(prefix = 'logs_', '%Y%m%d', '%Y%m');
  DECLARE t varchar(64);
  DECLARE result text DEFAULT NULL;
  IF prefix <> 'logs_' THEN SET d = DATE_FORMAT(d, '%Y-%m-01'); END IF;
  WHILE d <= DATE(endDate) DO
    SET t = CONCAT(prefix, DATE_FORMAT(d, fmt));
    IF EXISTS (SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = t) THEN
      SET result = CONCAT_WS(' UNION ALL ', result, CONCAT('SELECT * FROM `', t, '`'));
    END IF;
    SET d = IF(prefix = 'logs_', d + INTERVAL 1 DAY, d + INTERVAL 1 MONTH);
  END WHILE;
  RETURN result;
END$$

DROP PROCEDURE IF EXISTS proc_run$$
CREATE PROCEDURE proc_run(IN stmt text)
BEGIN
  SET @proc_run_sql = stmt;
  PREPARE s FROM @proc_run_sql;
  EXECUTE s;
  DEALLOCATE PREPARE s;
END$$

-- One page of played items of the devices, newest first, with player and program names.
DROP PROCEDURE IF EXISTS proc_play_log$$
CREATE PROCEDURE proc_play_log(IN deviceIds text, IN type varchar(100), IN beginDate datetime, IN endDate datetime,
  IN startIndex int, IN limitSize int, OUT totalCount int)
BEGIN
  DECLARE src text DEFAULT func_log_tables('logs_', beginDate, endDate);
  DECLARE cond text;
  SET totalCount = 0;
  IF src IS NULL OR IFNULL(deviceIds, '') = '' THEN
    SELECT '' deviceId, NOW() logdate, '' category, '' programId, '' itemType, '' item, 0 len, '' pName, '' proName
      FROM DUAL WHERE 1 = 0;
  ELSE
    SET cond = CONCAT(' WHERE a.deviceID IN (', deviceIds, ') AND a.logdate BETWEEN ', QUOTE(beginDate), ' AND ', QUOTE(endDate),
      IF(IFNULL(type, '') = '', '', CONCAT(' AND a.itemtype = ', QUOTE(LOWER(type)))));
    CALL proc_run(CONCAT('SELECT COUNT(*) INTO @proc_total FROM (', src, ') a', cond));
    SET totalCount = @proc_total;
    CALL proc_run(CONCAT('SELECT a.deviceID deviceId, a.logdate, a.category, a.programID programId, a.itemtype itemType,',
      ' a.item, a.len, p.name pName, g.name proName FROM (', src, ') a',
      ' LEFT JOIN player p ON p.deviceId = a.deviceID LEFT JOIN program g ON g.id = a.programID', cond,
      ' ORDER BY a.logdate DESC LIMIT ', startIndex, ',', limitSize));
  END IF;
END$$

-- Sums the day tables into logs_hour (per device, program, item and hour) for the hours from
-- begin_time to end_time, replacing what was summed there before.
DROP PROCEDURE IF EXISTS proc_statistic_hour$$
CREATE PROCEDURE proc_statistic_hour(IN begin_time datetime, IN end_time datetime, OUT effect_count int)
BEGIN
  DECLARE src text DEFAULT func_log_tables('logs_', begin_time, end_time);
  DELETE FROM logs_hour WHERE logdate + INTERVAL loghour HOUR BETWEEN begin_time AND end_time;
  SET effect_count = 0;
  IF src IS NOT NULL THEN
    CALL proc_run(CONCAT('INSERT INTO logs_hour (deviceId, programId, logdate, loghour, itemtype, item, len, times)',
      ' SELECT deviceID, programID, DATE(logdate), HOUR(logdate), itemtype, item, SUM(len), COUNT(*) FROM (', src, ') a',
      ' WHERE logdate BETWEEN ', QUOTE(begin_time), ' AND ', QUOTE(end_time),
      ' GROUP BY deviceID, programID, DATE(logdate), HOUR(logdate), itemtype, item'));
    SET effect_count = ROW_COUNT();
  END IF;
END$$

-- The same per day into logs_day.
DROP PROCEDURE IF EXISTS proc_statistic_day$$
CREATE PROCEDURE proc_statistic_day(IN begin_time datetime, IN end_time datetime, OUT effect_count int)
BEGIN
  DECLARE src text DEFAULT func_log_tables('logs_', begin_time, end_time);
  DELETE FROM logs_day WHERE logdate BETWEEN DATE(begin_time) AND DATE(end_time);
  SET effect_count = 0;
  IF src IS NOT NULL THEN
    CALL proc_run(CONCAT('INSERT INTO logs_day (deviceId, programId, logdate, itemtype, item, len, times)',
      ' SELECT deviceID, programID, DATE(logdate), itemtype, item, SUM(len), COUNT(*) FROM (', src, ') a',
      ' WHERE logdate BETWEEN ', QUOTE(begin_time), ' AND ', QUOTE(end_time),
      ' GROUP BY deviceID, programID, DATE(logdate), itemtype, item'));
    SET effect_count = ROW_COUNT();
  END IF;
END$$

-- Name, device id, state and refresh time of every player.
DROP PROCEDURE IF EXISTS proc_player_state$$
CREATE PROCEDURE proc_player_state()
BEGIN
  SELECT name, deviceId, state, refreshTime FROM player ORDER BY name;
END$$

-- Face counts (visitors, men, women: distinct batchNo) of the devices grouped by keyExpr, one
-- page of groups, biggest first. nameExpr adds a second column when not NULL.
DROP PROCEDURE IF EXISTS proc_face_stat$$
CREATE PROCEDURE proc_face_stat(IN keyExpr text, IN nameExpr text, IN deviceIds text, IN beginDate datetime,
  IN endDate datetime, IN startIndex int, IN limitSize int, OUT totalCount int)
BEGIN
  DECLARE src text DEFAULT func_log_tables('face_logs_', beginDate, endDate);
  DECLARE cond text;
  SET totalCount = 0;
  IF src IS NULL OR IFNULL(deviceIds, '') = '' THEN
    SELECT '' type, 0 total, 0 man, 0 woman FROM DUAL WHERE 1 = 0;
  ELSE
    SET cond = CONCAT(' FROM (', src, ') a WHERE a.deviceId IN (', deviceIds, ') AND a.logDate BETWEEN ',
      QUOTE(beginDate), ' AND ', QUOTE(endDate), ' GROUP BY ', keyExpr);
    CALL proc_run(CONCAT('SELECT COUNT(*) INTO @proc_total FROM (SELECT 1', cond, ') g'));
    SET totalCount = @proc_total;
    CALL proc_run(CONCAT('SELECT ', keyExpr, ' type', IFNULL(CONCAT(', ', nameExpr, ' name'), ''),
      ', COUNT(DISTINCT a.batchNo) total, COUNT(DISTINCT CASE WHEN a.gender = 1 THEN a.batchNo END) man,',
      ' COUNT(DISTINCT CASE WHEN a.gender = 0 THEN a.batchNo END) woman', cond,
      ' ORDER BY total DESC, type LIMIT ', startIndex, ',', limitSize));
  END IF;
END$$

DROP PROCEDURE IF EXISTS proc_face_stat_itemType$$
CREATE PROCEDURE proc_face_stat_itemType(IN deviceIds text, IN beginDate datetime, IN endDate datetime,
  IN startIndex int, IN limitSize int, OUT totalCount int)
BEGIN
  CALL proc_face_stat('a.itemType', NULL, deviceIds, beginDate, endDate, startIndex, limitSize, @t);
  SET totalCount = @t;
END$$

-- Age groups of the numeric ageString: 0-17, 18-30, 31-45, 46-60, 61+.
DROP PROCEDURE IF EXISTS proc_face_stat_ageGroup$$
CREATE PROCEDURE proc_face_stat_ageGroup(IN deviceIds text, IN beginDate datetime, IN endDate datetime,
  IN startIndex int, IN limitSize int, OUT totalCount int)
BEGIN
  CALL proc_face_stat(CONCAT('CASE WHEN a.ageString + 0 < 18 THEN ''0-17'' WHEN a.ageString + 0 <= 30 THEN ''18-30''',
    ' WHEN a.ageString + 0 <= 45 THEN ''31-45'' WHEN a.ageString + 0 <= 60 THEN ''46-60'' ELSE ''61+'' END'),
    NULL, deviceIds, beginDate, endDate, startIndex, limitSize, @t);
  SET totalCount = @t;
END$$

DROP PROCEDURE IF EXISTS proc_face_stat_device$$
CREATE PROCEDURE proc_face_stat_device(IN deviceIds text, IN beginDate datetime, IN endDate datetime,
  IN startIndex int, IN limitSize int, OUT totalCount int)
BEGIN
  CALL proc_face_stat('a.deviceId', '(SELECT p.name FROM player p WHERE p.deviceId = a.deviceId LIMIT 1)',
    deviceIds, beginDate, endDate, startIndex, limitSize, @t);
  SET totalCount = @t;
END$$

-- Hours of the day, 00 to 23.
DROP PROCEDURE IF EXISTS proc_face_stat_timeGroup$$
CREATE PROCEDURE proc_face_stat_timeGroup(IN deviceIds text, IN beginDate datetime, IN endDate datetime,
  IN startIndex int, IN limitSize int, OUT totalCount int)
BEGIN
  CALL proc_face_stat('DATE_FORMAT(a.logDate, ''%H'')', NULL, deviceIds, beginDate, endDate, startIndex, limitSize, @t);
  SET totalCount = @t;
END$$

-- Rated tickets taken in the time range, filtered by business type, staff and window when these
-- are not empty.
DROP PROCEDURE IF EXISTS proc_evaluate_detail$$
CREATE PROCEDURE proc_evaluate_detail(IN i_beginTime datetime, IN i_endTime datetime, IN i_businessTypeCode varchar(64),
  IN i_staffCode varchar(64), IN i_winNum varchar(64), IN i_start int, IN i_limit int, OUT o_totalCount int)
BEGIN
  SELECT COUNT(*) INTO o_totalCount FROM queuerecordhis q
   WHERE q.ticketTime BETWEEN i_beginTime AND i_endTime AND q.evaluateTime IS NOT NULL
     AND (IFNULL(i_businessTypeCode, '') = '' OR q.businessTypeCode = i_businessTypeCode)
     AND (IFNULL(i_staffCode, '') = '' OR q.staffCode = i_staffCode)
     AND (IFNULL(i_winNum, '') = '' OR q.winNum = i_winNum);
  SELECT q.id, q.businessTypeCode, b.Name businessTypeName, q.staffCode, q.winNum winnum, q.networkName name,
         q.ticketTime, q.handleTime handletime, q.endTime endtime, q.evaluateTime, q.evaluateResult evaluateresult
    FROM queuerecordhis q LEFT JOIN businesstype b ON b.Code = q.businessTypeCode
   WHERE q.ticketTime BETWEEN i_beginTime AND i_endTime AND q.evaluateTime IS NOT NULL
     AND (IFNULL(i_businessTypeCode, '') = '' OR q.businessTypeCode = i_businessTypeCode)
     AND (IFNULL(i_staffCode, '') = '' OR q.staffCode = i_staffCode)
     AND (IFNULL(i_winNum, '') = '' OR q.winNum = i_winNum)
   ORDER BY q.evaluateTime DESC LIMIT i_start, i_limit;
END$$

-- Rating counts per result 1 to 7 and in all, with the mean wait and handling times, grouped by
-- business type or by staff; one page of groups, or all of them when i_limit is NULL.
DROP PROCEDURE IF EXISTS proc_evaluate_stat$$
CREATE PROCEDURE proc_evaluate_stat(IN byStaff int, IN i_beginTime datetime, IN i_endTime datetime,
  IN i_businessTypeCode varchar(64), IN i_staffCode varchar(64), IN i_winNum varchar(64), IN i_start int, IN i_limit int,
  OUT o_totalCount int)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_evaluate_stat;
  CREATE TEMPORARY TABLE tmp_evaluate_stat AS
  SELECT IF(byStaff, q.staffCode, q.businessTypeCode) code,
         MAX(IF(byStaff, s.Name, b.Name)) name,
         SUM(q.evaluateResult = 1) e_1, SUM(q.evaluateResult = 2) e_2, SUM(q.evaluateResult = 3) e_3,
         SUM(q.evaluateResult = 4) e_4, SUM(q.evaluateResult = 5) e_5, SUM(q.evaluateResult = 6) e_6,
         SUM(q.evaluateResult = 7) e_7, COUNT(*) e_all,
         IFNULL(SEC_TO_TIME(ROUND(AVG(TIMESTAMPDIFF(SECOND, q.ticketTime, q.handleTime)))), '00:00:00') waittime,
         IFNULL(SEC_TO_TIME(ROUND(AVG(TIMESTAMPDIFF(SECOND, q.handleTime, q.endTime)))), '00:00:00') handletime
    FROM queuerecordhis q LEFT JOIN businesstype b ON b.Code = q.businessTypeCode LEFT JOIN staff s ON s.Code = q.staffCode
   WHERE q.ticketTime BETWEEN i_beginTime AND i_endTime AND q.evaluateTime IS NOT NULL
     AND (IFNULL(i_businessTypeCode, '') = '' OR q.businessTypeCode = i_businessTypeCode)
     AND (IFNULL(i_staffCode, '') = '' OR q.staffCode = i_staffCode)
     AND (IFNULL(i_winNum, '') = '' OR q.winNum = i_winNum)
   GROUP BY IF(byStaff, q.staffCode, q.businessTypeCode);
  SELECT COUNT(*) INTO o_totalCount FROM tmp_evaluate_stat;
  IF byStaff THEN
    SELECT code staffcode, name, e_1, e_2, e_3, e_4, e_5, e_6, e_7, e_all, waittime, handletime
      FROM tmp_evaluate_stat ORDER BY code LIMIT i_start, i_limit;
  ELSE
    SELECT code businesstypecode, name, e_1, e_2, e_3, e_4, e_5, e_6, e_7, e_all, waittime, handletime
      FROM tmp_evaluate_stat ORDER BY code LIMIT i_start, i_limit;
  END IF;
  DROP TEMPORARY TABLE tmp_evaluate_stat;
END$$

DROP PROCEDURE IF EXISTS proc_evaluate_stat_business$$
CREATE PROCEDURE proc_evaluate_stat_business(IN i_beginTime datetime, IN i_endTime datetime, IN i_businessTypeCode varchar(64),
  IN i_staffCode varchar(64), IN i_winNum varchar(64), IN i_start int, IN i_limit int, OUT o_totalCount int)
BEGIN
  CALL proc_evaluate_stat(0, i_beginTime, i_endTime, i_businessTypeCode, i_staffCode, i_winNum, i_start, i_limit, @t);
  SET o_totalCount = @t;
END$$

DROP PROCEDURE IF EXISTS proc_evaluate_stat_business_chart$$
CREATE PROCEDURE proc_evaluate_stat_business_chart(IN i_beginTime datetime, IN i_endTime datetime,
  IN i_businessTypeCode varchar(64), IN i_staffCode varchar(64), IN i_winNum varchar(64), OUT o_totalCount int)
BEGIN
  CALL proc_evaluate_stat(0, i_beginTime, i_endTime, i_businessTypeCode, i_staffCode, i_winNum, 0, 2147483647, @t);
  SET o_totalCount = @t;
END$$

DROP PROCEDURE IF EXISTS proc_evaluate_stat_staff$$
CREATE PROCEDURE proc_evaluate_stat_staff(IN i_beginTime datetime, IN i_endTime datetime, IN i_businessTypeCode varchar(64),
  IN i_staffCode varchar(64), IN i_winNum varchar(64), IN i_start int, IN i_limit int, OUT o_totalCount int)
BEGIN
  CALL proc_evaluate_stat(1, i_beginTime, i_endTime, i_businessTypeCode, i_staffCode, i_winNum, i_start, i_limit, @t);
  SET o_totalCount = @t;
END$$

DROP PROCEDURE IF EXISTS proc_evaluate_stat_staff_chart$$
CREATE PROCEDURE proc_evaluate_stat_staff_chart(IN i_beginTime datetime, IN i_endTime datetime,
  IN i_businessTypeCode varchar(64), IN i_staffCode varchar(64), IN i_winNum varchar(64), OUT o_totalCount int)
BEGIN
  CALL proc_evaluate_stat(1, i_beginTime, i_endTime, i_businessTypeCode, i_staffCode, i_winNum, 0, 2147483647, @t);
  SET o_totalCount = @t;
END$$

DELIMITER ;
