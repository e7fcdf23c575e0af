-- Window 01 of TelreBex's outputs, with its devices on this machine, and ticket A001 waiting today:
-- service type A (A001-A999); window 01 "综合窗口" serving it, with a YangBang LED panel at
-- 127.0.0.1 (LEDID 4|ip), the combined screen player show01 (ShowNumID 3|id), a rating device at
-- 127.0.0.1 port 6107 (EvaluatingID 1|ip[:port]) and the ticket machine player ticket01
-- (TackTicketID); user demo01 (password 123) works there. The players' addresses come from the
-- web platform (stubs/NetPeers/players.json). Loaded after 01_telrebex_config.sql.
SET NAMES utf8mb4;
USE queue;

INSERT INTO queueservertype (TypeID, TypeCode, TypeName, CallPrev, CallNumS, CallNumE, AllowCallCount,
  MonMorningCount, MonAfternoonCount, TueMorningCount, TueAfternoonCount, WedMorningCount, WedAfternoonCount,
  ThuMorningCount, ThuAfternoonCount, FriMorningCount, FriAfternoonCount, SatMorningCount, SatAfternoonCount,
  SunMorningCount, SunAfternoonCount)
VALUES ('telrebex-type-A', 'A', '综合业务', 'A', '001', '999', 3, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100);

INSERT INTO queuewin (WinID, WinNumber, WinName, LEDID, ShowNumID, EvaluatingID, TackTicketID)
VALUES ('telrebex-win-01', '01', '综合窗口', '4|127.0.0.1', '3|show01', '1|127.0.0.1', 'ticket01');
INSERT INTO queuewin2servertype (WinID, TypeID) VALUES ('telrebex-win-01', 'telrebex-type-A');
INSERT INTO queueuser (UserID, Account, Password, UserName) VALUES ('telrebex-user-01', 'demo01', '123', '演示');
INSERT INTO queuewin2user (WinID, UserID) VALUES ('telrebex-win-01', 'telrebex-user-01');

INSERT INTO queuerecord (ID, Queue, WinNumber, TypeID, TypeName, CreateTime, CustomName)
VALUES ('telrebex-ticket-A001', 'A001', '', 'telrebex-type-A', '综合业务', NOW(), '张三');
