-- The Global queueconfig rows TelreBex's SvcManager.ParseConfig reads (SysName -> MoreInfo), for the
-- TelreBex with ServerID 1: software callers on, call pads off, login required, YangBang BX6Q1 LED panels,
-- clip voice in Mandarin. Loaded after Queue.Helper/sql (the queue schema).
SET NAMES utf8mb4;
USE queue;

INSERT INTO queueconfig (ID, Flag, SysName, Remarks, IsDisabled, MoreInfo) VALUES
('telrebex-voiceType', 'Global', 'voiceType', '1 Mandarin, 2 Cantonese, 3 English, 4 stereo', 0, '1'),
('telrebex-voiceInterval', 'Global', 'voiceInterval', 'ms between clips', 0, '100'),
('telrebex-TTSvoiceInterval', 'Global', 'TTSvoiceInterval', 'TTS rate 0-10', 0, '5'),
('telrebex-dingType', 'Global', 'dingType', 'chime 0-6', 0, '1'),
('telrebex-voiceFormat', 'Global', 'voiceFormat', 'announcement', 0, '请{ticket}号到{window}号窗口'),
('telrebex-voiceTimes', 'Global', 'voiceTimes', 'times each call is announced', 0, '1'),
('telrebex-physicalCall', 'Global', 'physicalCall', 'wireless call pads', 0, 'false'),
('telrebex-virtualCall', 'Global', 'virtualCall', 'software callers (UDP/HTTP)', 0, 'true'),
('telrebex-needLogin', 'Global', 'needLogin', 'callers log in first', 0, 'true'),
('telrebex-screenType', 'Global', 'screenType', '1 LED1, 2 LED2, 3 BX6Q1, 4 LED3', 0, '3'),
('telrebex-screenTypeData', 'Global', 'screenTypeData', 'screen lines by state', 0,
 '[{"State":"call","First":"请{ticket}号","Second":"到{window}号窗口","FontSize":16},{"State":"work","First":"{ticket}号","Second":"正在办理","FontSize":16},{"State":"free","First":"{winName}","Second":"欢迎光临","FontSize":16},{"State":"pause","First":"{winName}","Second":"暂停服务","FontSize":16}]'),
('telrebex-screenTypeConfig', 'Global', 'screenTypeConfig', 'pad LED font and width', 0, '[{"lattice":"16","FewWordsScreen":8}]'),
('telrebex-serverConfigData', 'Global', 'serverConfigData', 'pad channel and port per ServerID', 0, '[{"ServerID":1,"Channel":1,"SerialPort":1}]'),
('telrebex-isTTS', 'Global', 'isTTS', 'speech engine instead of clips', 0, 'false'),
('telrebex-diyttsvoice', 'Global', 'diyttsvoice', 'per-window voice text', 0, 'false');
