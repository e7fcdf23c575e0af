-- Wireless call pads: window 01 answers pad 1 on channel 1 (CallID channel|address, the channel of
-- ServerID 1 in serverConfigData), window 2 serves type A too (pads move a ticket by window number,
-- read as an integer), and tickets A002 and A003 wait behind A001. Pads are polled only with
-- physicalCall on (the setting QUEUECONFIG_SYSNAME_PHYSICALCALL=true). Loaded after 02_telrebex_outputs.sql.
SET NAMES utf8mb4;
USE queue;

UPDATE queuewin SET CallID = '1|1' WHERE WinID = 'telrebex-win-01';
INSERT INTO queuewin (WinID, WinNumber, WinName) VALUES ('telrebex-win-2', '2', '窗口2');
INSERT INTO queuewin2servertype (WinID, TypeID) VALUES ('telrebex-win-2', 'telrebex-type-A');

INSERT INTO queuerecord (ID, Queue, WinNumber, TypeID, TypeName, CreateTime, CustomName)
VALUES ('telrebex-ticket-A002', 'A002', '', 'telrebex-type-A', '综合业务', NOW() + INTERVAL 1 SECOND, '李四'),
       ('telrebex-ticket-A003', 'A003', '', 'telrebex-type-A', '综合业务', NOW() + INTERVAL 2 SECOND, '王五');
