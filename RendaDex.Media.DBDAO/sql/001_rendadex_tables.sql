-- The media database of RendaDex.Media.DBDAO: the tables and columns its DAOs' SQL names,
-- with types from their parameters and model properties. The day and month log tables
-- (logs_yyyyMMdd, face_logs_yyyyMM) are created by LogsDAO/FaceLogDAO themselves.
DROP DATABASE IF EXISTS rendadex;
CREATE DATABASE rendadex CHARACTER SET utf8mb4;
USE rendadex;

-- players and their groups
CREATE TABLE player (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), deviceId varchar(64), createTime datetime,
  state int unsigned NOT NULL DEFAULT 0, refreshTime datetime, variation int NOT NULL DEFAULT 0,
  screenstate int, screentime datetime, sysdatetime varchar(100), setscreentime varchar(100),
  setmachinetime varchar(100), exescreentime varchar(100), exemachinetime varchar(100),
  sysmemory varchar(100), syscpu varchar(100), syssd varchar(100), sdinfo varchar(500), sdtime datetime,
  bk1 varchar(100), bk2 varchar(100), bk3 varchar(100), KEY (deviceId));
CREATE TABLE player_attribute (
  id varchar(64) NOT NULL PRIMARY KEY, playerId varchar(64), name varchar(100), value varchar(255),
  remark varchar(255), KEY (playerId, name));
CREATE TABLE player_password (
  deviceId varchar(64) NOT NULL PRIMARY KEY, lastPassword varchar(128), lastTime datetime,
  password varchar(128), createTime datetime, enable int NOT NULL DEFAULT 0);
CREATE TABLE player_runtime (
  id varchar(64) NOT NULL PRIMARY KEY, deviceid varchar(64), logdate datetime, runtime bigint NOT NULL DEFAULT 0,
  KEY (deviceid, logdate));
CREATE TABLE player_variation (deviceId varchar(64), logdate datetime, variation int, KEY (deviceId, logdate));
CREATE TABLE player_update_task (
  id varchar(64) NOT NULL PRIMARY KEY, mac varchar(64), packageName varchar(1000), createTime datetime,
  finishTime datetime, state int NOT NULL DEFAULT 0, remark varchar(255), bak0 varchar(64), bak1 varchar(64),
  bak2 varchar(64));
CREATE TABLE `group` (
  id varchar(64) NOT NULL PRIMARY KEY, parentId varchar(64), code varchar(64), name varchar(128),
  `desc` varchar(256), remark varchar(64));
CREATE TABLE group_player_ref (id varchar(64) NOT NULL PRIMARY KEY, groupId varchar(64), playerId varchar(64), KEY (playerId));
CREATE TABLE group_user_ref (id varchar(64) NOT NULL PRIMARY KEY, groupId varchar(64), userId varchar(64), KEY (userId));
CREATE TABLE sysconfig (
  tagkey varchar(200) NOT NULL, value varchar(200), name varchar(200), state varchar(2), remark varchar(4000),
  createUserId varchar(64), modifyUserId varchar(64), createTime datetime, modifyTime datetime, KEY (tagkey));
CREATE TABLE debugs (deviceID varchar(64), debugdate datetime, item varchar(64), content text, KEY (deviceID, debugdate));

-- programs, templates and timelines
CREATE TABLE category (id varchar(64) NOT NULL PRIMARY KEY, name varchar(64), type varchar(64), remark varchar(64));
CREATE TABLE program (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), state varchar(64), bak0 varchar(255), bak1 varchar(255),
  bak2 varchar(255), bak3 varchar(255), bak4 varchar(255), bak5 varchar(255), bak6 varchar(255), bak7 varchar(255),
  bak8 varchar(255), bak9 varchar(255), remark varchar(255), createTime datetime, modifyTime datetime,
  createUserId varchar(64), modifyUserId varchar(64), categoryId varchar(64), categoryName varchar(64));
CREATE TABLE program_content (
  id varchar(64) NOT NULL PRIMARY KEY, programId varchar(64), `order` int, content mediumtext, remark varchar(255),
  KEY (programId));
CREATE TABLE template LIKE program;
CREATE TABLE template_content (
  id varchar(64) NOT NULL PRIMARY KEY, templateId varchar(64), `order` int, content mediumtext, remark varchar(255),
  KEY (templateId));
CREATE TABLE program_line (
  id varchar(200) NOT NULL PRIMARY KEY, programId varchar(200), programName varchar(128), begintime datetime,
  endtime datetime, weeks varchar(64), deviceids text, playerids text);
CREATE TABLE time_line (id varchar(200) NOT NULL PRIMARY KEY, plineId varchar(200), eleId varchar(64), eleName varchar(128));
CREATE TABLE time_part (
  id varchar(200) NOT NULL PRIMARY KEY, lineId varchar(200), name varchar(128), isTiming varchar(50),
  begintime varchar(50), length int, mode varchar(50), remark varchar(255));
CREATE TABLE timesolt_recipe_user_ref (
  id varchar(64) NOT NULL PRIMARY KEY, userId varchar(200), managerUserId varchar(64), timeSlotId varchar(200),
  `order` int, createTime datetime, modifyTime datetime);
CREATE TABLE resource_recipe (id varchar(64) NOT NULL PRIMARY KEY, createUserId varchar(64), timepartid varchar(200), state varchar(32));
CREATE TABLE resources (
  Id bigint NOT NULL PRIMARY KEY, name varchar(256), path varchar(1000), size bigint, extension varchar(32),
  category varchar(64), hash varchar(64), modifyTime datetime, modifyUser varchar(64), duration decimal(18,3),
  state int NOT NULL DEFAULT 0);
CREATE TABLE cache_server (
  id bigint NOT NULL PRIMARY KEY, ip varchar(64), port int, name varchar(200), remark varchar(1000),
  lastModifiedUser varchar(200), lastModifiedTime datetime);
CREATE TABLE cacheserver_resource (csid bigint NOT NULL, rsid bigint NOT NULL, status int NOT NULL DEFAULT 0, PRIMARY KEY (csid, rsid));
CREATE TABLE datasource (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), src varchar(128), remarks varchar(500), type varchar(128),
  status varchar(32), time varchar(64));

-- publishing and scheduling
CREATE TABLE program_send (
  id varchar(64) NOT NULL PRIMARY KEY, programId varchar(64), name varchar(128), deviceId varchar(64), type varchar(50),
  sendState varchar(50), checkState varchar(50), len int, beginTime datetime, endTime datetime, weekDay varchar(50),
  sendUserId varchar(64), checkUserId varchar(64), uncheckUserId varchar(64), cancelUserId varchar(64),
  sendTime datetime, checkTime datetime, uncheckTime datetime, cancelTime datetime, data text, priority int,
  `order` int, batch varchar(4096), KEY (deviceId));
CREATE TABLE scheduling (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), createUserId varchar(64), createTime datetime,
  modifyUserId varchar(64), modifyTime datetime, remark varchar(256), categoryId varchar(64));
CREATE TABLE scheduling_content (
  id varchar(64) NOT NULL PRIMARY KEY, schedulingId varchar(64), programId varchar(64), name varchar(128),
  beginTime datetime, endTime datetime);
CREATE TABLE ad_list (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), type varchar(64), remark varchar(64), createUserId varchar(64),
  createTime datetime, adModifyTime datetime);
CREATE TABLE ad (
  id varchar(64) NOT NULL PRIMARY KEY, adListId varchar(64), path varchar(256), name varchar(256), type varchar(20),
  length int, volume int, beginDate date, endDate date, isTiming varchar(1), beginTime datetime, sendTime datetime,
  sendUserId varchar(64), state varchar(64), modifyTime datetime, modifyUserId varchar(64), checkTime datetime,
  checkUserId varchar(64), priority int, bak0 varchar(300), bak1 varchar(300), uncheckTime datetime,
  uncheckUserId varchar(64), resubmitTime datetime, resubmitUserId varchar(64), KEY (adListId));
CREATE TABLE ad_player_ref (id varchar(64) NOT NULL PRIMARY KEY, adId varchar(64), playerId varchar(64));
CREATE TABLE messages (
  MessageId varchar(64) NOT NULL PRIMARY KEY, SourceId varchar(64), TargetId varchar(64), Category int, Type int,
  Data mediumblob, DataLength int NOT NULL DEFAULT 0, CreateTime datetime, ExpiredTime datetime, Priority int,
  State int NOT NULL DEFAULT 0, KEY (TargetId, Category, Type));
CREATE TABLE dataexchange (
  Id varchar(64) NOT NULL PRIMARY KEY, TargetId varchar(64), Category int, Type int, InTime datetime, State int,
  OutTime datetime, Content longtext);
CREATE TABLE dataexchangelog (
  Id varchar(64), TargetId varchar(64), Category int, Type int, InTime datetime, State int, OutTime datetime,
  Content longtext, LogTime datetime);
CREATE TABLE queue_send (
  id varchar(64) NOT NULL PRIMARY KEY, deviceId varchar(64), number varchar(100), `window` varchar(20),
  business varchar(20), createTime datetime, businessCount int, allCount int, isSend varchar(1));
CREATE TABLE rss (RssID int NOT NULL AUTO_INCREMENT PRIMARY KEY, RssName varchar(64), RssValue varchar(64), UpdateTime datetime);

-- LED screens and their programs
CREATE TABLE led (id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), deviceId varchar(64), createTime datetime, groupId varchar(64));
CREATE TABLE led_attribute (id varchar(64) NOT NULL PRIMARY KEY, ledId varchar(128), name varchar(64), value varchar(64), remark varchar(64));
CREATE TABLE led_program (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), type varchar(20), createTime datetime, modifyTime datetime,
  createUserId varchar(64), modifyUserId varchar(64), categoryId varchar(64));
CREATE TABLE led_program_content (
  id varchar(64) NOT NULL PRIMARY KEY, programId varchar(64), `order` int, content text, remark varchar(64));
CREATE TABLE led_send (
  id varchar(64) NOT NULL PRIMARY KEY, programId varchar(64), name varchar(128), deviceId varchar(64), type varchar(16),
  sendState varchar(16), checkState varchar(16), len int, beginTime datetime, endTime datetime, sendUserId varchar(64),
  checkUserId varchar(64), uncheckUserId varchar(64), sendTime datetime, checkTime datetime, uncheckTime datetime,
  data varchar(4096), priority int, `order` int, batch varchar(64));
CREATE TABLE led_senderror (
  id varchar(64) NOT NULL PRIMARY KEY, LedName varchar(64), ProgramName varchar(128), ErrorType varchar(64),
  ErrorContent varchar(255), CreatedTime datetime);

-- users, roles and login
CREATE TABLE user (
  id varchar(64) NOT NULL PRIMARY KEY, account varchar(64), password varchar(128), state varchar(1), name varchar(128),
  code varchar(64), createUserId varchar(64), createTime datetime, modifyUserId varchar(64), modifyTime datetime,
  remark varchar(255), bak0 varchar(300), bak1 varchar(300), bak2 varchar(300), bak3 varchar(300), bak4 varchar(300),
  bak5 varchar(300), bak6 varchar(300), bak7 varchar(300), bak8 varchar(300), bak9 varchar(300), KEY (account));
CREATE TABLE user_attr (
  id varchar(64) NOT NULL PRIMARY KEY, userId varchar(64), name varchar(64), value varchar(256), nameDesc varchar(256),
  valueDesc varchar(256));
CREATE TABLE role (id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), state varchar(1));
CREATE TABLE role_permission (id varchar(64) NOT NULL PRIMARY KEY, roleId varchar(64), permissionId varchar(64));
CREATE TABLE role_user_ref (id varchar(64) NOT NULL PRIMARY KEY, roleId varchar(64), userId varchar(64));
CREATE TABLE weixinuser (id varchar(64) NOT NULL PRIMARY KEY, userId varchar(64));

-- logs and statistics
CREATE TABLE logs (
  deviceID varchar(64) NOT NULL, logdate datetime NOT NULL, category varchar(20), programID varchar(64),
  itemtype varchar(20), item varchar(500), len bigint unsigned DEFAULT 0, KEY (deviceID, logdate));
CREATE TABLE logs_day (
  deviceId varchar(64) NOT NULL, programId varchar(64), logdate date NOT NULL, itemtype varchar(20), item varchar(500),
  len bigint NOT NULL DEFAULT 0, times bigint NOT NULL DEFAULT 0, KEY (deviceId, logdate));
CREATE TABLE logs_hour (
  deviceId varchar(64) NOT NULL, programId varchar(64), logdate date NOT NULL, loghour int NOT NULL, itemtype varchar(20),
  item varchar(500), len bigint NOT NULL DEFAULT 0, times bigint NOT NULL DEFAULT 0, KEY (deviceId, logdate));
CREATE TABLE businesstype (Code varchar(64) NOT NULL PRIMARY KEY, Name varchar(128));
CREATE TABLE staff (Code varchar(64) NOT NULL PRIMARY KEY, Name varchar(128));
-- Rated tickets read by the proc_evaluate_* procedures.
CREATE TABLE queuerecordhis (
  id varchar(64) NOT NULL PRIMARY KEY, networkName varchar(128), businessTypeCode varchar(64), staffCode varchar(64),
  winNum varchar(64), ticketTime datetime, handleTime datetime, endTime datetime, evaluateTime datetime,
  evaluateResult int);

-- weather and areas
CREATE TABLE area (
  id varchar(64) NOT NULL PRIMARY KEY, parentId varchar(64), name varchar(64), displayName varchar(64), url varchar(64),
  level int, cityX varchar(64), cityY varchar(64), shouldCollect varchar(2));
CREATE TABLE weather (
  id varchar(64) NOT NULL PRIMARY KEY, cityId varchar(64), date datetime, dayWeather varchar(64), nightWeather varchar(64),
  maxTemperature int, minTemperature int, wind varchar(64), windDescription varchar(64), collectTime datetime,
  issueTime datetime, displayName varchar(64));
CREATE TABLE currentweather (
  id varchar(64) NOT NULL PRIMARY KEY, cityId varchar(64), windDirection varchar(20), windLevel int, humidity varchar(64),
  temperature varchar(10), collectTime datetime, issueTime datetime, displayName varchar(64));

-- calls between bedside devices
CREATE TABLE rtc_call (
  id varchar(64) NOT NULL PRIMARY KEY, serial_no varchar(64), from_device varchar(64), to_device varchar(64),
  call_type varchar(50), call_name varchar(64), call_time datetime, status varchar(50), uptimes int NOT NULL DEFAULT 0);
CREATE TABLE rtc_call_log (
  id varchar(64) NOT NULL PRIMARY KEY, serial_no varchar(64), call_device varchar(64), answer_device varchar(64),
  call_type varchar(50), call_name varchar(64), call_time datetime, status varchar(50), service_type varchar(50),
  begin_time datetime, end_time datetime, duration int, remark varchar(255));

-- the hospital ward back office (wm_*)
CREATE TABLE wm_ward (
  id varchar(64) NOT NULL PRIMARY KEY, ward_code varchar(64), name varchar(128), type int, order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_dept (
  id varchar(64) NOT NULL PRIMARY KEY, dept_code varchar(64), dept_name varchar(128), type int, order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_ward_dept_ref (
  id varchar(64) NOT NULL PRIMARY KEY, ward_code varchar(64), dept_code varchar(64),
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_ward_room (
  id varchar(64) NOT NULL PRIMARY KEY, ward_code varchar(64), room varchar(64), enable int, order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_ward_bed (
  id varchar(64) NOT NULL PRIMARY KEY, ward_code varchar(64), bed varchar(64), room_id varchar(64), order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_ward_user_ref (id varchar(64) NOT NULL PRIMARY KEY, userId varchar(64), ward_code varchar(64));
CREATE TABLE wm_player_ward_ref (
  id varchar(64) NOT NULL PRIMARY KEY, deviceId varchar(64), ward_code varchar(64), bed varchar(64), bed_id varchar(64),
  room_id varchar(64), call_number varchar(64), enable int, duty_state int, Trustee_deviceId varchar(64), Trusteeship_type int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime, KEY (deviceId));
CREATE TABLE wm_dictionary (
  dic_id varchar(64) NOT NULL PRIMARY KEY, parent_id varchar(64), dic_code varchar(64), dic_name varchar(128),
  dic_value varchar(64));
CREATE TABLE wm_resource (
  resource_id varchar(64) NOT NULL PRIMARY KEY, name varchar(256), path varchar(1000), local_path varchar(1000),
  size bigint, extension varchar(32), category int, duration varchar(32), state int, state_code int,
  state_desc varchar(128), access_time datetime, create_id varchar(64), create_time datetime, modify_id varchar(64),
  modify_time datetime);
CREATE TABLE wm_server (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), ip varchar(64), port int, type int, protocol varchar(16),
  enable int, order_no int, publish_path varchar(256),
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_doctor_info (
  id varchar(64) NOT NULL PRIMARY KEY, doctor_name varchar(64), doctor_code varchar(64), dept_code varchar(64),
  ward_code varchar(64), doctor_type varchar(16), sex varchar(8), doctor_title varchar(64), good_at varchar(1000),
  introduction text, icon_resource_id varchar(64), video_resource_id varchar(64), is_display int, enable int,
  order_no int, create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE avc_monitor (
  id varchar(64) NOT NULL PRIMARY KEY, ward_code varchar(64), monitor_name varchar(128), address varchar(256), order_no int);
CREATE TABLE wm_channel_category (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_channel (
  id varchar(64) NOT NULL PRIMARY KEY, channel_cate_id varchar(64), server_id varchar(64), channel_name varchar(128),
  service_name varchar(128), enable int, order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_channel_group (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), belong int, ward_code varchar(64), is_default int, order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_channel_group_detail (
  id varchar(64) NOT NULL PRIMARY KEY, channel_group_id varchar(64), channel_id varchar(64), order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_tv_module (
  id varchar(64) NOT NULL PRIMARY KEY, module_code varchar(64), module_name varchar(128), module_value varchar(256),
  module_icon varchar(256), enable int, order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_tv_module_group LIKE wm_channel_group;
CREATE TABLE wm_tv_module_group_detail (
  id varchar(64) NOT NULL PRIMARY KEY, module_group_id varchar(64), module_code varchar(64), order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_tv_module_ref (
  id varchar(64) NOT NULL PRIMARY KEY, playerId varchar(64), module_group_id varchar(64),
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_vod_category (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(128), belong int, ward_code varchar(64), order_no int, enable int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_vod_cate_group LIKE wm_channel_group;
CREATE TABLE wm_vod_cate_group_detail (
  id varchar(64) NOT NULL PRIMARY KEY, vod_cate_group_id varchar(64), vod_cate_id varchar(64), order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_film (
  id varchar(64) NOT NULL PRIMARY KEY, vod_cate_id varchar(64), film_name varchar(256), icon_resource_id varchar(64),
  location varchar(128), star varchar(256), director varchar(128), year varchar(16), introduction text, enable int,
  state int, play_count int, play_time datetime, order_no int, check_state varchar(16), check_word varchar(512),
  check_id varchar(64), check_time datetime,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_film_video_ref (
  id varchar(64) NOT NULL PRIMARY KEY, film_id varchar(64), film_resource_id varchar(64), resource_name varchar(256),
  order_no int, play_count int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_hospital_info_cate (
  id varchar(64) NOT NULL PRIMARY KEY, parent_id varchar(64), name varchar(128), belong int, ward_code varchar(64),
  category varchar(16), order_no int, enable int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_hospital_info_group LIKE wm_channel_group;
CREATE TABLE wm_hospital_info_group_detail (
  id varchar(64) NOT NULL PRIMARY KEY, hospital_info_group_id varchar(64), hospital_info_cate_id varchar(64), order_no int,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_hospital_info_item (
  id varchar(64) NOT NULL PRIMARY KEY, hospital_info_cate_id varchar(64), resource_id varchar(64), name varchar(256),
  remark varchar(1000), order_no int, category varchar(16),
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_questionaire (
  id varchar(64) NOT NULL PRIMARY KEY, name varchar(256), belong int, ward_code varchar(64), start_word varchar(1000),
  end_word varchar(1000), state int, check_state int, check_id varchar(64), check_time datetime, check_word varchar(1000),
  version int NOT NULL DEFAULT 0, count int NOT NULL DEFAULT 0, order_no int, publish_id varchar(64),
  publish_time datetime, unpublish_id varchar(64), unpublish_time datetime,
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_questionaire_question (
  id varchar(64) NOT NULL PRIMARY KEY, questionaire_id varchar(64), question varchar(1000), option_type int, have_to int,
  enable int, order_no int, create_id varchar(64), create_time datetime);
CREATE TABLE wm_question_option (
  id varchar(64) NOT NULL PRIMARY KEY, question_id varchar(64), question_option varchar(1000), enable int, order_no int,
  create_id varchar(64), create_time datetime);
CREATE TABLE wm_questionaire_answer (
  id varchar(64) NOT NULL PRIMARY KEY, questionaire_id varchar(64), question_id varchar(64), option_id varchar(64),
  deviceId varchar(64), ward_code varchar(64), batch varchar(64),
  create_id varchar(64), create_time datetime, modify_id varchar(64), modify_time datetime);
CREATE TABLE wm_questionaire_log (
  id varchar(64) NOT NULL PRIMARY KEY, questionaire_id varchar(64), question_id varchar(64), option_id varchar(64),
  Operation varchar(50), from_content varchar(1000), to_content varchar(1000), version int,
  create_id varchar(64), create_time datetime);
