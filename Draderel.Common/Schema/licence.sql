-- The licence database: the ini-style keys of GetIniKey/SetIniKey.
CREATE TABLE IF NOT EXISTS ini (
  `Section` varchar(100) NOT NULL,
  `Key` varchar(100) NOT NULL,
  `Value` text,
  PRIMARY KEY (`Section`, `Key`)
);
