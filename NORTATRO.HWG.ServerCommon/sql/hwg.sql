-- The HWG settings database: configs holds one row a parameter code, shared (DepartmentID
-- null or empty) or for one department; Config and Config_Self read it through ConfigsDal.
DROP DATABASE IF EXISTS hwg;
CREATE DATABASE hwg CHARACTER SET utf8mb4;
USE hwg;

CREATE TABLE configs (
  ParamCode varchar(20) NOT NULL,
  ParamValue varchar(1000) NULL,
  DefaultValue varchar(1000) NULL,
  StopFlag int NOT NULL DEFAULT 0,
  DepartmentID varchar(50) NULL,
  KEY ix_configs_ParamCode (ParamCode)
);
